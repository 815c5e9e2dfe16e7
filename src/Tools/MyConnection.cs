/*
 * Builds MySQL connection strings from a set of public static settings and runs statements against
 * the server they name. Connection copies the credential, host, port and charset fields into a
 * connection string and can optionally add the database. ExecuteQuery takes such a string plus SQL
 * text and runs it on a short-lived connection. GetNextAutoNb reads a table's pending
 * AUTO_INCREMENT value through the entity context. Query holds a setup script that creates the
 * schema, its tables, seed rows and reporting views. Because that script starts with CREATE
 * DATABASE and USE, it can run over a string built by Connection(false), before the schema exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using Transport_System.Data;
using Transport_System.Properties;

namespace Transport_System.Tools
{
	/// <summary>
	/// Every member is static and the class holds no instance state. The settings fields are plain
	/// mutable statics with no synchronisation, so a value assigned anywhere in the process is what
	/// every later Connection or GetNextAutoNb call reads.
	/// </summary>
	internal class MyConnection
	{
		/// <summary>
		/// Copies the settings fields into a fresh builder on every call, so an assignment to a
		/// field affects only strings built afterwards; a string already handed out keeps the old
		/// values. With withDb false the string names no default database, so statements that must
		/// run before the schema exists, such as a CREATE DATABASE, can still connect. With the
		/// default true, every unqualified table name in later statements resolves against the
		/// Database field.
		/// </summary>
		public static string Connection(bool withDb = true)
		{
			// CharacterSet matches the utf8 used by every table and column in Query, so text is
			// sent and read in the encoding it is stored in. The two zero-date options let the
			// connector accept all-zero date values in DATE and TIMESTAMP columns instead of
			// failing when a row containing one is read.
			var builder = new MySqlConnectionStringBuilder
			{
				UserID              = Username,
				Password            = Password,
				CharacterSet        = Charset,
				Port                = Port,
				Server              = Server,
				ConvertZeroDateTime = true,
				AllowZeroDateTime   = true
			};
			// Leaving Database unset is what makes the string usable while the schema is still
			// missing. Setting it to a schema that does not exist yet makes the server reject the
			// connection when it is opened.
			if (withDb) builder.Database = Database;
			// The builder formats and quotes each key/value pair, so a value containing a
			// separator such as ';' stays part of that value instead of breaking the string.
			return builder.ConnectionString;
		}

		/// <summary>
		/// Runs one SQL text and returns the affected-row count the server reports, or -1 after any
		/// exception. For example, an UPDATE that changes 3 rows returns 3, while a statement
		/// naming a missing table throws, is passed to MyInformation.Msg and yields -1. The text
		/// may hold several semicolon-separated statements, which is how a whole script like Query
		/// can go through a single call. The connection string decides which database unqualified
		/// names refer to, so pair it with Connection(true) or Connection(false) as the SQL
		/// requires.
		/// </summary>
		public static int ExecuteQuery(string connection, string query)
		{
			// The try block also covers construction and opening of the connection, so a wrong
			// host, bad credentials and invalid SQL all end in the same -1 path.
			try
			{
				// Both using blocks dispose the command and connection when the block exits,
				// including when an exception is thrown, so nothing stays open between calls. Each
				// call opens its own connection, which the connector normally takes from its pool.
				using (var con = new MySqlConnection(connection))
				using (var cmd = new MySqlCommand(query, con))
				{
					// A newly constructed connection starts closed, and ExecuteNonQuery throws on
					// a closed connection, so the connection must be opened here before the
					// command runs.
					if (con.State != ConnectionState.Open) con.Open();
					// The count comes straight from the server. DDL such as CREATE TABLE normally
					// reports 0, so a 0 result does not mean failure; this method signals failure
					// only through the -1 returned from the catch.
					return cmd.ExecuteNonQuery();
				}
			}
			catch (Exception ex)
			{
				// The exception goes to the shared message helper with the flag shown. Whatever is
				// displayed or logged is decided there. The exception is not rethrown, so callers
				// learn of the failure only from the return value.
				MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
				// -1 keeps a failure apart from a successful statement that changed no rows, which
				// returns 0.
				return -1;
			}
		}

		/// <summary>
		/// Returns the value the server will give the next AUTO_INCREMENT row of tableName in the
		/// Database schema, or 0 when no such table is found or anything throws. For example, after
		/// Query runs on an empty server, others holds rows 1 to 9 and was created with
		/// AUTO_INCREMENT = 10, so GetNextAutoNb("others") returns 10. The number is only read, not
		/// reserved. If another insert lands between this call and the caller's own insert, that
		/// insert takes the number and the caller's row gets a different id.
		/// </summary>
		public static int GetNextAutoNb(string tableName)
		{
			// Unlike ExecuteQuery, this bare catch reports nothing, so any failure is visible to
			// callers only as the 0 result.
			try
			{
				// A new entity context is created and disposed for each call. Only its raw-SQL
				// query channel is used here, not its mapped entity sets.
				using (var db = new MyEntities())
				{
					// INFORMATION_SCHEMA.TABLES has one row per table per schema, so filtering on
					// both schema and table name yields at most one row. The schema comes from the
					// Database field, not from whichever database the context's own connection
					// uses.
					string sql = @"SELECT AUTO_INCREMENT FROM INFORMATION_SCHEMA.TABLES
							WHERE TABLE_SCHEMA = @schema AND TABLE_NAME = @table";
					// Both names go in as MySqlParameter values rather than being concatenated
					// into the text, so the table name is compared as data and never parsed as
					// SQL. The query executes when ToList enumerates it. A table without an
					// auto-increment column has a NULL AUTO_INCREMENT, which cannot be
					// materialised as int; that ends in the catch and the method returns 0.
					List<int> result = db.Database.SqlQuery<int>(sql,
						new MySqlParameter("@schema", Database),
						new MySqlParameter("@table", tableName)).ToList();
					// FirstOrDefault on an empty list gives default(int), which is 0. A table with
					// an auto-increment counter reports at least 1, so callers can treat 0 as "not
					// found or failed".
					return result.FirstOrDefault();
				}
			}
			catch
			{
				// This is the same 0 as the empty-result case, so a caller cannot tell a missing
				// table from a server or context error.
				return 0;
			}
		}

		//MYSQL
		public static string Charset  = "utf8";
		/// <summary>
		/// Used both as the connection's default database in Connection and as the schema filter in
		/// GetNextAutoNb. The Query script spells its schema name out literally in CREATE DATABASE
		/// and USE, so the script and this field target the same schema only while they hold the
		/// same name.
		/// </summary>
		public static string Database = "transport";
		/// <summary>
		/// Copied into each new connection string by Connection. Assign it before the first call
		/// that needs a string with the new value; strings built earlier keep the old one.
		/// </summary>
		public static string Password = "<db-password>";
		/// <summary>
		/// Defaults to the standard MySQL port. The field is uint because the builder's Port
		/// property is unsigned.
		/// </summary>
		public static uint   Port     = 3306;
		/// <summary>
		/// Read from application settings once, when the class's static fields are initialised. A
		/// later change to the setting is not seen here until this field is assigned again.
		/// </summary>
		public static string Server   = Settings.Default.Server;
		/// <summary>
		/// When Query is run with strings built from these settings, this account needs rights to
		/// create the database, tables and views, because the script starts with CREATE DATABASE.
		/// </summary>
		public static string Username = "root";
		/// <summary>
		/// The script can be run again without harm: tables use CREATE TABLE IF NOT EXISTS and seed
		/// rows use INSERT IGNORE, so existing tables stay as they are and rows with an existing
		/// key are skipped. Views are dropped and recreated on every run. Foreign-key checks are
		/// off while tables are created in name order, because some reference tables created later
		/// (accident references vehicles and drivers). The views use inner joins, so a row without
		/// a matching make, model, driver or others row is missing from its view. The seeded admin
		/// login's privileges column lists every seeded privileges ref.
		/// </summary>
		public static string Query    = @"

--
-- Database: `transport`
--
CREATE DATABASE IF NOT EXISTS `transport` DEFAULT CHARACTER SET utf8 COLLATE utf8_general_ci;
USE `transport`;

SET FOREIGN_KEY_CHECKS = 0;

-- ----------------------------
-- Table structure for accident
-- ----------------------------
CREATE TABLE IF NOT EXISTS `accident`  (
  `accident_id` int(11) NOT NULL AUTO_INCREMENT,
  `vehicle_id` int(11) NULL DEFAULT NULL,
  `accident_number` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `claim_number` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `settlement_date` date NULL DEFAULT NULL,
  `settlement_value` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `date` date NULL DEFAULT NULL,
  `driver_id` int(11) NULL DEFAULT 0,
  `pending` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`accident_id`) USING BTREE,
  INDEX `vehicle_id`(`vehicle_id`) USING BTREE,
  INDEX `driver_id`(`driver_id`) USING BTREE,
  CONSTRAINT `accident_ibfk_1` FOREIGN KEY (`vehicle_id`) REFERENCES `vehicles` (`vehicle_id`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `accident_ibfk_2` FOREIGN KEY (`driver_id`) REFERENCES `drivers` (`driver_id`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for companies
-- ----------------------------
CREATE TABLE IF NOT EXISTS `companies`  (
  `company_id` int(11) NOT NULL AUTO_INCREMENT,
  `name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `phone` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `email` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  PRIMARY KEY (`company_id`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of companies
-- ----------------------------
INSERT IGNORE INTO `companies` VALUES (1, 'Elvevo', '', '');

-- ----------------------------
-- Table structure for currencies
-- ----------------------------
CREATE TABLE IF NOT EXISTS `currencies`  (
  `id` int(11) NOT NULL AUTO_INCREMENT,
  `name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `rate` double NOT NULL DEFAULT 0,
  `user` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `updated_at` timestamp(0) NULL DEFAULT NULL ON UPDATE CURRENT_TIMESTAMP(0),
  PRIMARY KEY (`id`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 3 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of currencies
-- ----------------------------
INSERT IGNORE INTO `currencies` VALUES (1, 'L.L', 1, 'admin', '2016-06-21 15:44:47');
INSERT IGNORE INTO `currencies` VALUES (2, '$', 1500, 'admin', '2016-06-21 16:06:46');

-- ----------------------------
-- Table structure for docs_vehicle
-- ----------------------------
CREATE TABLE IF NOT EXISTS `docs_vehicle`  (
  `doc_id` int(11) NOT NULL AUTO_INCREMENT,
  `vehicle_id` int(255) NULL DEFAULT NULL,
  `type_of_document_id` int(11) NULL DEFAULT 0,
  `finished_date` date NULL DEFAULT NULL,
  `signal_date` date NULL DEFAULT NULL,
  `image` longblob NULL,
  `active` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`doc_id`) USING BTREE,
  INDEX `vehicle_id`(`vehicle_id`) USING BTREE,
  INDEX `type_of_document_id`(`type_of_document_id`) USING BTREE,
  CONSTRAINT `docs_vehicle_ibfk_1` FOREIGN KEY (`vehicle_id`) REFERENCES `vehicles` (`vehicle_id`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `docs_vehicle_ibfk_2` FOREIGN KEY (`type_of_document_id`) REFERENCES `others` (`oid`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for drivers
-- ----------------------------
CREATE TABLE IF NOT EXISTS `drivers`  (
  `driver_id` int(11) NOT NULL AUTO_INCREMENT,
  `driver_name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `driver_phone` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `company_id` int(11) NULL DEFAULT 0,
  `notes` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `license` int(11) NULL DEFAULT 0,
  `expiry_date` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  PRIMARY KEY (`driver_id`) USING BTREE,
  INDEX `company_id`(`company_id`) USING BTREE,
  CONSTRAINT `drivers_ibfk_1` FOREIGN KEY (`company_id`) REFERENCES `companies` (`company_id`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 3 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for financial_info_of_vehicles
-- ----------------------------
CREATE TABLE IF NOT EXISTS `financial_info_of_vehicles`  (
  `finance_id` int(11) NOT NULL AUTO_INCREMENT,
  `vehicle_id` int(11) NOT NULL,
  `value_of_vehicle` double NULL DEFAULT 0,
  `standard_duration_of_vehicle` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `standard_depreciation_rate` double NULL DEFAULT 0,
  `standard_depreciation_value` double NULL DEFAULT 0,
  `present_market_price` double NULL DEFAULT 0,
  `date_of_entrance` date NULL DEFAULT NULL,
  `standard_uses_time` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `finished_date` date NULL DEFAULT NULL,
  `rest_of_the_durations` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `standard_financial_benefites_per_month` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `actual_financial_benefites_per_month` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  PRIMARY KEY (`finance_id`) USING BTREE,
  INDEX `vehicle_id`(`vehicle_id`) USING BTREE,
  CONSTRAINT `financial_info_of_vehicles_ibfk_1` FOREIGN KEY (`vehicle_id`) REFERENCES `vehicles` (`vehicle_id`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for info
-- ----------------------------
CREATE TABLE IF NOT EXISTS `info`  (
  `id` int(11) NOT NULL AUTO_INCREMENT,
  `store_name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `location` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `mobile` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `phone` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `email` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `fax` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `activation_key` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `logo` blob NULL,
  `activation_encrypted` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '0',
  `mechanic_paid` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`id`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of info
-- ----------------------------
INSERT IGNORE INTO `info` VALUES (1, 'ElveVo', '', '', '', '', '', '', null, '0', 0);

-- ----------------------------
-- Table structure for insurance
-- ----------------------------
CREATE TABLE IF NOT EXISTS `insurance`  (
  `insurance_id` int(11) NOT NULL AUTO_INCREMENT,
  `vehicle_id` int(11) NULL DEFAULT NULL,
  `signal_date` date NOT NULL,
  `final_signal_date` date NOT NULL,
  `policy_number` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `policy_value` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `type_of_policy` int(11) NULL DEFAULT 0,
  `value_of_premium` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `payment_date` date NULL DEFAULT NULL,
  `insurance_company_id` int(11) NULL DEFAULT 0,
  `is_paid` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`insurance_id`) USING BTREE,
  INDEX `vehicle_id`(`vehicle_id`) USING BTREE,
  INDEX `type_of_policy`(`type_of_policy`) USING BTREE,
  INDEX `insurance_company_id`(`insurance_company_id`) USING BTREE,
  CONSTRAINT `insurance_ibfk_1` FOREIGN KEY (`vehicle_id`) REFERENCES `vehicles` (`vehicle_id`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `insurance_ibfk_2` FOREIGN KEY (`type_of_policy`) REFERENCES `others` (`oid`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `insurance_ibfk_3` FOREIGN KEY (`insurance_company_id`) REFERENCES `insurance_companies` (`insurance_company_id`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for insurance_companies
-- ----------------------------
CREATE TABLE IF NOT EXISTS `insurance_companies`  (
  `insurance_company_id` int(11) NOT NULL AUTO_INCREMENT,
  `name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `email` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `phone` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  PRIMARY KEY (`insurance_company_id`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for maintenance
-- ----------------------------
CREATE TABLE IF NOT EXISTS `maintenance`  (
  `maintenance_id` int(11) NOT NULL AUTO_INCREMENT,
  `vehicle_id` int(11) NOT NULL DEFAULT 0,
  `date_of_signal_for_maintenance` date NULL DEFAULT NULL,
  `final_date_of_signal_for_maintenance` date NULL DEFAULT NULL,
  `notes` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `standard_km_of_maintenance` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `standard_time_of_maintenance` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `closed` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`maintenance_id`) USING BTREE,
  INDEX `vehicle_id`(`vehicle_id`) USING BTREE,
  CONSTRAINT `maintenance_ibfk_1` FOREIGN KEY (`vehicle_id`) REFERENCES `vehicles` (`vehicle_id`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for mechanic
-- ----------------------------
CREATE TABLE IF NOT EXISTS `mechanic`  (
  `mechanic_id` int(11) NOT NULL AUTO_INCREMENT,
  `vehicle_id` int(255) NULL DEFAULT NULL,
  `year_of_mechanic` int(11) NULL DEFAULT 0,
  `finished_date` date NULL DEFAULT NULL,
  `value_of_mechanic` double NULL DEFAULT 0,
  `next_payment_date` date NULL DEFAULT NULL,
  `mechanic_paid` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`mechanic_id`) USING BTREE,
  INDEX `vehicle_id`(`vehicle_id`) USING BTREE,
  CONSTRAINT `mechanic_ibfk_1` FOREIGN KEY (`vehicle_id`) REFERENCES `vehicles` (`vehicle_id`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for others
-- ----------------------------
CREATE TABLE IF NOT EXISTS `others`  (
  `oid` int(11) NOT NULL AUTO_INCREMENT,
  `name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `description` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `type` int(11) NULL DEFAULT NULL,
  `show` int(11) NULL DEFAULT 1,
  PRIMARY KEY (`oid`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 10 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of others
-- ----------------------------
INSERT IGNORE INTO `others` VALUES (1, 'MODELO', '', 4, 1);
INSERT IGNORE INTO `others` VALUES (2, 'VERBETE', '', 4, 1);
INSERT IGNORE INTO `others` VALUES (3, 'LIVRETE', '', 4, 0);
INSERT IGNORE INTO `others` VALUES (4, 'GUIA', '', 4, 1);
INSERT IGNORE INTO `others` VALUES (5, 'TITLU DE PROVISORIO', '', 4, 1);
INSERT IGNORE INTO `others` VALUES (6, 'TITLU', '', 4, 0);
INSERT IGNORE INTO `others` VALUES (7, 'Truck', '', 1, 1);
INSERT IGNORE INTO `others` VALUES (8, 'Diesel', '', 2, 1);
INSERT IGNORE INTO `others` VALUES (9, 'Policy 1', '', 3, 1);

-- ----------------------------
-- Table structure for penalties
-- ----------------------------
CREATE TABLE IF NOT EXISTS `penalties`  (
  `penalty_id` int(11) NOT NULL AUTO_INCREMENT,
  `vehicle_id` int(11) NULL DEFAULT NULL,
  `driver_id` int(11) NULL DEFAULT 0,
  `penalty_date` date NULL DEFAULT NULL,
  `return_document_date` date NULL DEFAULT NULL,
  `returned` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`penalty_id`) USING BTREE,
  INDEX `vehicle_id`(`vehicle_id`) USING BTREE,
  INDEX `driver_id`(`driver_id`) USING BTREE,
  CONSTRAINT `penalties_ibfk_1` FOREIGN KEY (`vehicle_id`) REFERENCES `vehicles` (`vehicle_id`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `penalties_ibfk_3` FOREIGN KEY (`driver_id`) REFERENCES `drivers` (`driver_id`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 3 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for points_info
-- ----------------------------
CREATE TABLE IF NOT EXISTS `points_info`  (
  `point_id` int(11) NOT NULL AUTO_INCREMENT,
  `name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `responsible_of_point` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `address` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `phone` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `email` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `company_id` int(11) NULL DEFAULT NULL,
  PRIMARY KEY (`point_id`) USING BTREE,
  INDEX `company_id`(`company_id`) USING BTREE,
  CONSTRAINT `points_info_ibfk_1` FOREIGN KEY (`company_id`) REFERENCES `companies` (`company_id`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for privileges
-- ----------------------------
CREATE TABLE IF NOT EXISTS `privileges`  (
  `id` int(11) NOT NULL AUTO_INCREMENT,
  `type` int(11) NOT NULL,
  `ref` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  `en` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '' COMMENT 'English',
  `other`  varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL ,
  PRIMARY KEY (`id`) USING BTREE,
  UNIQUE INDEX `ref`(`ref`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 34 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of privileges
-- ----------------------------
INSERT IGNORE INTO  `privileges` VALUES (1, 100, '101', 'BACKUP', '');
INSERT IGNORE INTO  `privileges` VALUES (2, 100, '102', 'RESTORE', '');
INSERT IGNORE INTO  `privileges` VALUES (3, 200, '201', 'ALERTS', '');
INSERT IGNORE INTO  `privileges` VALUES (4, 300, '301', 'INFO', '');
INSERT IGNORE INTO  `privileges` VALUES (5, 300, '302', 'USERS', '');
INSERT IGNORE INTO  `privileges` VALUES (6, 300, '303', 'OTHER TABLES', '');
INSERT IGNORE INTO  `privileges` VALUES (7, 300, '304', 'CURRENCIES', '');
INSERT IGNORE INTO  `privileges` VALUES (8, 300, '305', 'COMPANIES', '');
INSERT IGNORE INTO  `privileges` VALUES (9, 300, '306', 'POINTS', '');
INSERT IGNORE INTO  `privileges` VALUES (10, 300, '307', 'INSURANCE COMPANY', '');
INSERT IGNORE INTO  `privileges` VALUES (11, 400, '401', 'DRIVERS', '');
INSERT IGNORE INTO  `privileges` VALUES (12, 400, '402', 'VEHICLES NAMES', '');
INSERT IGNORE INTO  `privileges` VALUES (13, 400, '403', 'VEHICLES MODELS', '');
INSERT IGNORE INTO  `privileges` VALUES (14, 400, '404', 'ACCIDENTS', '');
INSERT IGNORE INTO  `privileges` VALUES (15, 400, '405', 'FINANCIAL INFO', '');
INSERT IGNORE INTO  `privileges` VALUES (16, 400, '406', 'INSURANCE', '');
INSERT IGNORE INTO  `privileges` VALUES (17, 400, '407', 'MAINTENANCE', '');
INSERT IGNORE INTO  `privileges` VALUES (18, 400, '408', 'PENALTIES', '');
INSERT IGNORE INTO  `privileges` VALUES (19, 400, '409', 'DOCUMENTS', '');
INSERT IGNORE INTO  `privileges` VALUES (20, 400, '410', 'MECHANIC', '');
INSERT IGNORE INTO  `privileges` VALUES (21, 400, '411', 'IMPORT VEHICLES', '');
INSERT IGNORE INTO  `privileges` VALUES (22, 400, '412', 'VIEW VEHICLES', '');
INSERT IGNORE INTO  `privileges` VALUES (23, 400, '413', 'ADD', '');
INSERT IGNORE INTO  `privileges` VALUES (24, 400, '414', 'EDIT', '');
INSERT IGNORE INTO  `privileges` VALUES (25, 400, '415', 'DELETE', '');
INSERT IGNORE INTO  `privileges` VALUES (26, 400, '416', 'VIEW FINANCIAL INFO', '');
INSERT IGNORE INTO  `privileges` VALUES (27, 500, '501', 'VIEW', '');
INSERT IGNORE INTO  `privileges` VALUES (28, 500, '502', 'ADD', '');
INSERT IGNORE INTO  `privileges` VALUES (29, 600, '601', 'REPORTS', '');
INSERT IGNORE INTO  `privileges` VALUES (30, 400, '418', 'EDIT', '');
INSERT IGNORE INTO  `privileges` VALUES (31, 400, '419', 'DELETE', '');
INSERT IGNORE INTO  `privileges` VALUES (32, 500, '503', 'EDIT', '');
INSERT IGNORE INTO  `privileges` VALUES (33, 500, '504', 'DELETE', '');

-- ----------------------------
-- Table structure for user_login
-- ----------------------------
CREATE TABLE IF NOT EXISTS `user_login`  (
  `id` int(11) NOT NULL AUTO_INCREMENT,
  `username` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `password` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL DEFAULT '',
  `active` int(11) NULL DEFAULT 1 COMMENT 'Active or not',
  `privileges` varchar(1000) CHARACTER SET utf8 COLLATE utf8_general_ci NOT NULL,
  PRIMARY KEY (`id`) USING BTREE,
  UNIQUE INDEX `Username`(`username`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 2 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Records of user_login
-- ----------------------------
INSERT IGNORE INTO `user_login` VALUES (1, 'admin', 'admin', 1, '501,502,503,504,101,102,201,601,301,302,303,304,305,306,307,401,402,403,404,405,406,407,408,409,410,411,412,413,414,415,416,418,419');

-- ----------------------------
-- Table structure for vehicle_make
-- ----------------------------
CREATE TABLE IF NOT EXISTS `vehicle_make`  (
  `make_id` int(11) NOT NULL AUTO_INCREMENT,
  `make_name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  PRIMARY KEY (`make_id`) USING BTREE
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for vehicle_model
-- ----------------------------
CREATE TABLE IF NOT EXISTS `vehicle_model`  (
  `model_id` int(11) NOT NULL AUTO_INCREMENT,
  `make_id` int(11) NULL DEFAULT NULL,
  `model_name` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  PRIMARY KEY (`model_id`) USING BTREE,
  INDEX `make_id`(`make_id`) USING BTREE,
  CONSTRAINT `vehicle_model_ibfk_1` FOREIGN KEY (`make_id`) REFERENCES `vehicle_make` (`make_id`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for vehicles
-- ----------------------------
CREATE TABLE IF NOT EXISTS `vehicles`  (
  `vehicle_id` int(11) NOT NULL AUTO_INCREMENT,
  `ref` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `plate` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `make_id` int(11) NULL DEFAULT 0,
  `model_id` int(11) NULL DEFAULT 0,
  `model_year` int(11) NULL DEFAULT 0,
  `type_of_vehicle` int(11) NULL DEFAULT 0,
  `type_of_fuel` int(11) NULL DEFAULT 0,
  `chassis_number` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `engine_power` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `horse_power` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `engine_oil_number` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `quantity_of_oil` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `oil_filter_number` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `air_filter_number` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `shims_number` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL COMMENT 'كوليه',
  `belts_number` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `disc_number` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `kva` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `notes` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT NULL,
  `point_name_id` int(11) NULL DEFAULT 0,
  `company_id` int(11) NULL DEFAULT 0,
  PRIMARY KEY (`vehicle_id`) USING BTREE,
  UNIQUE INDEX `ref`(`ref`) USING BTREE,
  INDEX `make_id`(`make_id`) USING BTREE,
  INDEX `model_id`(`model_id`) USING BTREE,
  INDEX `type_of_vehicle`(`type_of_vehicle`) USING BTREE,
  INDEX `type_of_fuel`(`type_of_fuel`) USING BTREE,
  INDEX `point_name_id`(`point_name_id`) USING BTREE,
  INDEX `company_id`(`company_id`) USING BTREE,
  CONSTRAINT `vehicles_ibfk_1` FOREIGN KEY (`make_id`) REFERENCES `vehicle_make` (`make_id`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vehicles_ibfk_2` FOREIGN KEY (`model_id`) REFERENCES `vehicle_model` (`model_id`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vehicles_ibfk_3` FOREIGN KEY (`type_of_vehicle`) REFERENCES `others` (`oid`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vehicles_ibfk_4` FOREIGN KEY (`type_of_fuel`) REFERENCES `others` (`oid`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vehicles_ibfk_5` FOREIGN KEY (`point_name_id`) REFERENCES `points_info` (`point_id`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vehicles_ibfk_6` FOREIGN KEY (`company_id`) REFERENCES `companies` (`company_id`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;

-- ----------------------------
-- Table structure for vehicles_transfer
-- ----------------------------
CREATE TABLE IF NOT EXISTS `vehicles_transfer`  (
  `transfer_id` int(11) NOT NULL AUTO_INCREMENT,
  `vehicle_id` int(11) NULL DEFAULT 0,
  `from_com_id` int(11) NULL DEFAULT 0,
  `from_point_id` int(11) NULL DEFAULT 0,
  `to_com_id` int(11) NULL DEFAULT 0,
  `to_point_id` int(11) NULL DEFAULT 0,
  `date` date NULL DEFAULT NULL,
  `notes` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `user` varchar(255) CHARACTER SET utf8 COLLATE utf8_general_ci NULL DEFAULT '',
  `last_update` timestamp(0) NULL DEFAULT NULL ON UPDATE CURRENT_TIMESTAMP(0),
  PRIMARY KEY (`transfer_id`) USING BTREE,
  INDEX `vehicle_id`(`vehicle_id`) USING BTREE,
  INDEX `from_com_id`(`from_com_id`) USING BTREE,
  INDEX `from_point_id`(`from_point_id`) USING BTREE,
  INDEX `to_com_id`(`to_com_id`) USING BTREE,
  INDEX `to_point_id`(`to_point_id`) USING BTREE,
  CONSTRAINT `vehicles_transfer_ibfk_1` FOREIGN KEY (`vehicle_id`) REFERENCES `vehicles` (`vehicle_id`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vehicles_transfer_ibfk_2` FOREIGN KEY (`from_com_id`) REFERENCES `companies` (`company_id`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vehicles_transfer_ibfk_3` FOREIGN KEY (`from_point_id`) REFERENCES `points_info` (`point_id`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vehicles_transfer_ibfk_4` FOREIGN KEY (`to_com_id`) REFERENCES `companies` (`company_id`) ON DELETE RESTRICT ON UPDATE RESTRICT,
  CONSTRAINT `vehicles_transfer_ibfk_5` FOREIGN KEY (`to_point_id`) REFERENCES `points_info` (`point_id`) ON DELETE RESTRICT ON UPDATE RESTRICT
) ENGINE = InnoDB AUTO_INCREMENT = 1 CHARACTER SET = utf8 COLLATE = utf8_general_ci ROW_FORMAT = Compact;


-- ----------------------------
-- View structure for view_accidents
-- ----------------------------
DROP VIEW IF EXISTS `view_accidents`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_accidents` AS select `accident`.`accident_id` AS `accident_id`,`accident`.`vehicle_id` AS `vehicle_id`,`vehicles`.`ref` AS `Ref`,`vehicles`.`plate` AS `Plate`,`vehicle_make`.`make_name` AS `Name`,`vehicle_model`.`model_name` AS `Model`,`accident`.`accident_number` AS `accident_number`,`accident`.`claim_number` AS `claim_number`,`accident`.`settlement_date` AS `settlement_date`,`accident`.`settlement_value` AS `settlement_value`,`accident`.`date` AS `Date`,`accident`.`driver_id` AS `driver_id`,`drivers`.`driver_name` AS `DriverName`,`drivers`.`driver_phone` AS `DriverPhone`,`accident`.`pending` AS `Pending` from ((((`accident` join `vehicles` on((`accident`.`vehicle_id` = `vehicles`.`vehicle_id`))) join `vehicle_make` on((`vehicles`.`make_id` = `vehicle_make`.`make_id`))) join `vehicle_model` on((`vehicles`.`model_id` = `vehicle_model`.`model_id`))) join `drivers` on((`accident`.`driver_id` = `drivers`.`driver_id`)));

-- ----------------------------
-- View structure for view_docs
-- ----------------------------
DROP VIEW IF EXISTS `view_docs`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_docs` AS select `docs_vehicle`.`doc_id` AS `doc_id`,`docs_vehicle`.`vehicle_id` AS `vehicle_id`,`vehicles`.`ref` AS `ref`,`vehicles`.`plate` AS `plate`,`vehicle_make`.`make_name` AS `make_name`,`vehicle_model`.`model_name` AS `model_name`,`docs_vehicle`.`type_of_document_id` AS `type_of_document_id`,`others`.`name` AS `name`,`docs_vehicle`.`finished_date` AS `finished_date`,`docs_vehicle`.`signal_date` AS `signal_date`,`docs_vehicle`.`image` AS `image`,`docs_vehicle`.`active` AS `active` from ((((`docs_vehicle` join `vehicles` on((`docs_vehicle`.`vehicle_id` = `vehicles`.`vehicle_id`))) join `vehicle_make` on((`vehicles`.`make_id` = `vehicle_make`.`make_id`))) join `vehicle_model` on((`vehicles`.`model_id` = `vehicle_model`.`model_id`))) join `others` on((`docs_vehicle`.`type_of_document_id` = `others`.`oid`)));

-- ----------------------------
-- View structure for view_financial_info
-- ----------------------------
DROP VIEW IF EXISTS `view_financial_info`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_financial_info` AS select `financial_info_of_vehicles`.`finance_id` AS `finance_id`,`financial_info_of_vehicles`.`vehicle_id` AS `vehicle_id`,`vehicles`.`ref` AS `Ref`,`vehicles`.`plate` AS `Plate`,`vehicle_make`.`make_name` AS `Name`,`vehicle_model`.`model_name` AS `Model`,`financial_info_of_vehicles`.`value_of_vehicle` AS `value_of_vehicle`,`financial_info_of_vehicles`.`standard_duration_of_vehicle` AS `standard_duration_of_vehicle`,`financial_info_of_vehicles`.`standard_depreciation_rate` AS `standard_depreciation_rate`,`financial_info_of_vehicles`.`standard_depreciation_value` AS `standard_depreciation_value`,`financial_info_of_vehicles`.`present_market_price` AS `present_market_price`,`financial_info_of_vehicles`.`date_of_entrance` AS `date_of_entrance`,`financial_info_of_vehicles`.`standard_uses_time` AS `standard_uses_time`,`financial_info_of_vehicles`.`finished_date` AS `finished_date`,`financial_info_of_vehicles`.`rest_of_the_durations` AS `rest_of_the_durations`,`financial_info_of_vehicles`.`standard_financial_benefites_per_month` AS `standard_financial_benefites_per_month`,`financial_info_of_vehicles`.`actual_financial_benefites_per_month` AS `actual_financial_benefites_per_month` from (((`financial_info_of_vehicles` join `vehicles` on((`financial_info_of_vehicles`.`vehicle_id` = `vehicles`.`vehicle_id`))) join `vehicle_make` on((`vehicles`.`make_id` = `vehicle_make`.`make_id`))) join `vehicle_model` on((`vehicles`.`model_id` = `vehicle_model`.`model_id`)));

-- ----------------------------
-- View structure for view_insurances
-- ----------------------------
DROP VIEW IF EXISTS `view_insurances`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_insurances` AS select `insurance`.`insurance_id` AS `insurance_id`,`insurance`.`vehicle_id` AS `vehicle_id`,`vehicles`.`ref` AS `Ref`,`vehicles`.`plate` AS `Plate`,`vehicle_make`.`make_name` AS `Name`,`vehicle_model`.`model_name` AS `Model`,`insurance`.`signal_date` AS `signal_date`,`insurance`.`final_signal_date` AS `final_signal_date`,`insurance`.`policy_number` AS `policy_number`,`insurance`.`policy_value` AS `policy_value`,`insurance`.`type_of_policy` AS `type_of_policy`,`others`.`name` AS `Policy`,`insurance`.`value_of_premium` AS `value_of_premium`,`insurance`.`payment_date` AS `payment_date`,`insurance`.`insurance_company_id` AS `insurance_company_id`,`insurance_companies`.`name` AS `Insurance Company`,`insurance_companies`.`email` AS `Insurance Email`,`insurance`.`is_paid` AS `Paid` from (((((`insurance` join `vehicles` on((`insurance`.`vehicle_id` = `vehicles`.`vehicle_id`))) join `vehicle_make` on((`vehicles`.`make_id` = `vehicle_make`.`make_id`))) join `vehicle_model` on((`vehicles`.`model_id` = `vehicle_model`.`model_id`))) join `others` on((`insurance`.`type_of_policy` = `others`.`oid`))) join `insurance_companies` on((`insurance`.`insurance_company_id` = `insurance_companies`.`insurance_company_id`)));

-- ----------------------------
-- View structure for view_maintenance
-- ----------------------------
DROP VIEW IF EXISTS `view_maintenance`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_maintenance` AS select `maintenance`.`maintenance_id` AS `maintenance_id`,`maintenance`.`vehicle_id` AS `vehicle_id`,`vehicles`.`ref` AS `Ref`,`vehicles`.`plate` AS `Plate`,`vehicle_make`.`make_name` AS `Name`,`vehicle_model`.`model_name` AS `Model`,`maintenance`.`date_of_signal_for_maintenance` AS `date_of_signal_for_maintenance`,`maintenance`.`final_date_of_signal_for_maintenance` AS `final_date_of_signal_for_maintenance`,`maintenance`.`notes` AS `Notes`,`maintenance`.`standard_km_of_maintenance` AS `standard_km_of_maintenance`,`maintenance`.`standard_time_of_maintenance` AS `standard_time_of_maintenance`,`maintenance`.`closed` AS `Closed` from (((`maintenance` join `vehicles` on((`maintenance`.`vehicle_id` = `vehicles`.`vehicle_id`))) join `vehicle_make` on((`vehicles`.`make_id` = `vehicle_make`.`make_id`))) join `vehicle_model` on((`vehicles`.`model_id` = `vehicle_model`.`model_id`)));

-- ----------------------------
-- View structure for view_mechanic
-- ----------------------------
DROP VIEW IF EXISTS `view_mechanic`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_mechanic` AS select `mechanic`.`mechanic_id` AS `mechanic_id`,`mechanic`.`vehicle_id` AS `vehicle_id`,`vehicles`.`ref` AS `Ref`,`vehicles`.`plate` AS `Plate`,`vehicle_make`.`make_name` AS `Name`,`vehicle_model`.`model_name` AS `Model`,`mechanic`.`year_of_mechanic` AS `MechanicYear`,`mechanic`.`finished_date` AS `FinishedDate`,`mechanic`.`value_of_mechanic` AS `MechanicValue`,`mechanic`.`next_payment_date` AS `NextPaymentDate`,`mechanic`.`mechanic_paid` AS `Paid` from (((`mechanic` join `vehicles` on((`mechanic`.`vehicle_id` = `vehicles`.`vehicle_id`))) join `vehicle_make` on((`vehicles`.`make_id` = `vehicle_make`.`make_id`))) join `vehicle_model` on((`vehicles`.`model_id` = `vehicle_model`.`model_id`)));

-- ----------------------------
-- View structure for view_penalties
-- ----------------------------
DROP VIEW IF EXISTS `view_penalties`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_penalties` AS select `penalties`.`penalty_id` AS `penalty_id`,`penalties`.`vehicle_id` AS `vehicle_id`,`vehicles`.`ref` AS `Ref`,`vehicles`.`plate` AS `Plate`,`vehicle_make`.`make_name` AS `Name`,`vehicle_model`.`model_name` AS `Model`,`penalties`.`driver_id` AS `driver_id`,`drivers`.`driver_name` AS `Driver`,`penalties`.`penalty_date` AS `PenaltyDate`,`penalties`.`returned` AS `Returned`,`penalties`.`return_document_date` AS `ReturnDate` from ((((`penalties` join `vehicles` on((`penalties`.`vehicle_id` = `vehicles`.`vehicle_id`))) join `vehicle_make` on((`vehicles`.`make_id` = `vehicle_make`.`make_id`))) join `vehicle_model` on((`vehicles`.`model_id` = `vehicle_model`.`model_id`))) join `drivers` on((`penalties`.`driver_id` = `drivers`.`driver_id`)));

-- ----------------------------
-- View structure for view_transfers
-- ----------------------------
DROP VIEW IF EXISTS `view_transfers`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_transfers` AS select `vehicles_transfer`.`transfer_id` AS `transfer_id`,`vehicles_transfer`.`vehicle_id` AS `vehicle_id`,`vehicles`.`ref` AS `Ref`,`vehicles`.`plate` AS `Plate`,`vehicle_make`.`make_name` AS `Name`,`vehicle_model`.`model_name` AS `Model`,`comf`.`name` AS `FromC`,`pointf`.`name` AS `FromP`,`comt`.`name` AS `ToC`,`pointt`.`name` AS `ToP`,`vehicles_transfer`.`date` AS `Date`,`vehicles_transfer`.`notes` AS `Notes`,`vehicles_transfer`.`user` AS `User`,`vehicles_transfer`.`last_update` AS `LastUpdate` from (((((((`vehicles_transfer` join `vehicles` on((`vehicles_transfer`.`vehicle_id` = `vehicles`.`vehicle_id`))) join `vehicle_make` on((`vehicles`.`make_id` = `vehicle_make`.`make_id`))) join `vehicle_model` on((`vehicles`.`model_id` = `vehicle_model`.`model_id`))) join `companies` `comf` on((`vehicles_transfer`.`from_com_id` = `comf`.`company_id`))) join `companies` `comt` on((`vehicles_transfer`.`to_com_id` = `comt`.`company_id`))) join `points_info` `pointf` on((`vehicles_transfer`.`from_point_id` = `pointf`.`point_id`))) join `points_info` `pointt` on((`vehicles_transfer`.`to_point_id` = `pointt`.`point_id`)));

-- ----------------------------
-- View structure for view_vehicles
-- ----------------------------
DROP VIEW IF EXISTS `view_vehicles`;
CREATE ALGORITHM = UNDEFINED SQL SECURITY DEFINER VIEW `view_vehicles` AS select `vehicles`.`vehicle_id` AS `vehicle_id`,`vehicles`.`ref` AS `Ref`,`vehicles`.`plate` AS `Plate`,`vehicles`.`make_id` AS `make_id`,`vehicle_make`.`make_name` AS `Name`,`vehicles`.`model_id` AS `model_id`,`vehicle_model`.`model_name` AS `Model`,`vehicles`.`model_year` AS `Year`,`vehicles`.`type_of_vehicle` AS `type_of_vehicle`,`otherv`.`name` AS `Type`,`vehicles`.`type_of_fuel` AS `type_of_fuel`,`otherf`.`name` AS `Fuel`,`vehicles`.`chassis_number` AS `ChassisNumber`,`vehicles`.`engine_power` AS `EnginePower`,`vehicles`.`horse_power` AS `HorsePower`,`vehicles`.`engine_oil_number` AS `EngineOilNumber`,`vehicles`.`quantity_of_oil` AS `OilQty`,`vehicles`.`oil_filter_number` AS `OilFilterNumber`,`vehicles`.`air_filter_number` AS `air_filter_number`,`vehicles`.`shims_number` AS `ShimsNumber`,`vehicles`.`belts_number` AS `BeltsNumber`,`vehicles`.`disc_number` AS `DiscNumber`,`vehicles`.`kva` AS `Kva`,`vehicles`.`notes` AS `Notes`,`vehicles`.`company_id` AS `company_id`,`companies`.`name` AS `Company`,`vehicles`.`point_name_id` AS `point_name_id`,`points_info`.`name` AS `Point` from ((((((`vehicles` join `vehicle_make` on((`vehicles`.`make_id` = `vehicle_make`.`make_id`))) join `vehicle_model` on((`vehicles`.`model_id` = `vehicle_model`.`model_id`))) join `others` `otherv` on((`vehicles`.`type_of_vehicle` = `otherv`.`oid`))) join `others` `otherf` on((`vehicles`.`type_of_fuel` = `otherf`.`oid`))) join `companies` on((`vehicles`.`company_id` = `companies`.`company_id`))) join `points_info` on((`vehicles`.`point_name_id` = `points_info`.`point_id`)));


SET FOREIGN_KEY_CHECKS = 1;


				";
	}
}
