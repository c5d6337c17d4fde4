/*
 * Connects through NHibernate to the PostgreSQL database whose connection string is in JPKC_DB,
 * then prints the users matching the login in the first two arguments, the course whose id is the
 * third argument, and each year with its course count.
 */
using System;
using System.Collections.Generic;
using Castle.ActiveRecord;
using JPKC.BFL.LORLALOR;
using JPKC.DAL.LORLALOR;

ActiveRecordStarter.Initialize(new Dictionary<string, string>
{
	["dialect"] = "NHibernate.Dialect.PostgreSQL83Dialect",
	["connection.driver_class"] = "NHibernate.Driver.NpgsqlDriver",
	["connection.connection_string"] = Environment.GetEnvironmentVariable("JPKC_DB"),
}, typeof(User), typeof(JIBIE), typeof(XUENIAN), typeof(KECHENG));

// args must hold at least three values, or indexing throws IndexOutOfRangeException before
// anything is printed.
User[] users = new UserBFL().CheckLogin(args[0], args[1]);
Console.WriteLine($"{users.Length} user(s) match");
foreach (User user in users)
	Console.WriteLine(user.UsersName);

KECHENG kecheng = KECHENGBFL.GetKCByID(decimal.Parse(args[2]));
Console.WriteLine(kecheng == null ? "No such course" : $"{kecheng.KCName}, {kecheng.JIBIE?.JBName}, {kecheng.XUENIAN?.XNName}");

foreach (XUENIAN xuenian in new XUENIANBFL().GetXUENIANList())
	Console.WriteLine($"{xuenian.XNName}: {xuenian.KECHENGs.Count} course(s)");
