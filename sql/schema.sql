-- The tables that the DAL classes map, with the columns they name.
CREATE TABLE JIBIE (
	JB_ID numeric PRIMARY KEY,
	JB_Name text,
	JB_DELETELAG boolean NOT NULL,
	JB_Order int NOT NULL
);

CREATE TABLE XUENIAN (
	XN_ID int PRIMARY KEY,
	XN_Name text,
	XN_DELETELAG boolean NOT NULL,
	XN_Order int NOT NULL
);

CREATE TABLE KECHENG (
	KC_ID numeric PRIMARY KEY,
	KC_Name text,
	KC_FZR text,
	KC_ZC text,
	KC_SBSJ timestamp NOT NULL,
	KC_PZSJ timestamp NOT NULL,
	KC_DELETELAG boolean NOT NULL,
	JB_ID numeric REFERENCES JIBIE,
	XN_ID int REFERENCES XUENIAN,
	KC_IndexPage text
);

CREATE TABLE Users (
	UsersID int PRIMARY KEY,
	UsersName text,
	UsersPwd text,
	DELETELAG boolean NOT NULL
);
