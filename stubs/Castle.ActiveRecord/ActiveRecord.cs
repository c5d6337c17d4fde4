// Stand-in for Castle ActiveRecord, which no registry here serves: the attributes, base class and start
// that the DAL uses, written from its callers. The attributes become one NHibernate mapping, and
// NHibernate does the work.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;

namespace Castle.ActiveRecord
{
	public enum PrimaryKeyType { Assigned }

	[AttributeUsage(AttributeTargets.Class)]
	public class ActiveRecordAttribute : Attribute
	{
		public ActiveRecordAttribute(string table) { Table = table; }

		public string Table { get; }
	}

	public abstract class MappingAttribute : Attribute
	{
		internal abstract string Map(PropertyInfo property);
	}

	public class PrimaryKeyAttribute : MappingAttribute
	{
		private readonly PrimaryKeyType _type;
		private readonly string _column;

		public PrimaryKeyAttribute(PrimaryKeyType type, string column = null) { _type = type; _column = column; }

		internal override string Map(PropertyInfo property) =>
			$"<id name=\"{property.Name}\" column=\"{_column ?? property.Name}\"><generator class=\"{_type.ToString().ToLower()}\"/></id>";
	}

	public class PropertyAttribute : MappingAttribute
	{
		public string Column { get; set; }

		internal override string Map(PropertyInfo property) =>
			$"<property name=\"{property.Name}\" column=\"{Column ?? property.Name}\"/>";
	}

	public class BelongsToAttribute : MappingAttribute
	{
		private readonly string _column;

		public BelongsToAttribute(string column) { _column = column; }

		internal override string Map(PropertyInfo property) =>
			$"<many-to-one name=\"{property.Name}\" column=\"{_column}\"/>";
	}

	public class HasManyAttribute : MappingAttribute
	{
		private readonly Type _type;

		public HasManyAttribute(Type type) { _type = type; }

		public string Table { get; set; }

		public string ColumnKey { get; set; }

		/// <summary>
		/// The Table setting is never read here, so the bag is always keyed in the child class's
		/// own table, whereas Castle ActiveRecord writes it into the mapping as the collection's
		/// table.
		/// </summary>
		internal override string Map(PropertyInfo property) =>
			$"<bag name=\"{property.Name}\"><key column=\"{ColumnKey}\"/><one-to-many class=\"{_type.AssemblyQualifiedName}\"/></bag>";
	}

	public static class ActiveRecordStarter
	{
		internal static ISessionFactory SessionFactory;

		/// <summary>
		/// The objects are used after their session closes, so nothing in the mapping loads lazily.
		/// </summary>
		public static void Initialize(IDictionary<string, string> properties, params Type[] types)
		{
			var classes = types.Select(type =>
				$"<class name=\"{type.AssemblyQualifiedName}\" table=\"{type.GetCustomAttribute<ActiveRecordAttribute>().Table}\">"
				+ string.Concat(type.GetProperties()
					.SelectMany(property => property.GetCustomAttributes<MappingAttribute>().Select(attribute => attribute.Map(property)))
					.OrderBy(element => !element.StartsWith("<id")))
				+ "</class>");
			SessionFactory = new Configuration().SetProperties(properties)
				.AddXmlString($"<hibernate-mapping xmlns=\"urn:nhibernate-mapping-2.2\" default-lazy=\"false\">{string.Concat(classes)}</hibernate-mapping>")
				.BuildSessionFactory();
		}
	}

	public abstract class ActiveRecordBase<T> where T : class
	{
		/// <summary>
		/// An id with no row throws ObjectNotFoundException.
		/// </summary>
		public static T Find(object id)
		{
			// For a missing id this throws NHibernate's exception, where Castle ActiveRecord's
			// Find throws its own NotFoundException.
			using (ISession session = ActiveRecordStarter.SessionFactory.OpenSession())
				return (T)session.Load(typeof(T), id);
		}

		public static T[] FindAll(params ICriterion[] criteria)
		{
			using (ISession session = ActiveRecordStarter.SessionFactory.OpenSession())
			{
				ICriteria query = session.CreateCriteria(typeof(T));
				foreach (ICriterion criterion in criteria)
					query.Add(criterion);
				return query.List<T>().ToArray();
			}
		}

		public void Save()
		{
			using (ISession session = ActiveRecordStarter.SessionFactory.OpenSession())
			{
				session.SaveOrUpdate(this);
				session.Flush();
			}
		}
	}
}
