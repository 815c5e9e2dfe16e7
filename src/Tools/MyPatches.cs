/*
 * Brings an older database schema up to date at run time. RunPatches calls five patches in a fixed
 * order. Each patch first asks INFORMATION_SCHEMA whether a column exists, so a patch that has
 * already been applied is skipped on later runs. Any failure is shown in a message box and the
 * next patch still runs. TableExists offers the same kind of check for whole tables.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Transport_System.Tools
{
    class MyPatches
    {
        /// <summary>
        /// Each patch touches a different table (accident, docs_vehicle, insurance, penalties,
        /// privileges), so order matters only among the statements inside one patch.
        /// </summary>
        public static void RunPatches()
        {
            Patch134A();
            Patch134B();
            Patch134C();
            Patch134D();
            Patch134E();
        }

        /// <summary>
        /// Switches to MyConnection.Database and uses SHOW TABLES LIKE, so _ and % in the name act
        /// as wildcards. Any error shows a message and is treated as the table being absent.
        /// </summary>
        public static bool TableExists(string tableName)
        {
            try
            {
                using var db = new Data.MyEntities();
                var sql = "USE `" + MyConnection.Database + "`; " +
                          "SHOW TABLES LIKE @tableName;";
                var table = db.Database.SqlQuery<string>(sql, new MySqlParameter("@tableName", tableName)).ToArray();
                return table.Length > 0;
            }
            catch (Exception)
            {
                MessageBox.Show(@"Table ERROR");
                return false;
            }
        }

        /// <summary>
        /// Selects one NULL per matching column, so a non-empty result means the column exists. An
        /// error returns false: A and B then skip their work, while C, D and E go on to try their
        /// ALTER.
        /// </summary>
        static bool TableColumnExists(string tableName, string columnName)
        {
            try
            {
                using var db = new Data.MyEntities();
                var sql = @"SELECT NULL FROM INFORMATION_SCHEMA.COLUMNS
                            WHERE TABLE_SCHEMA = @schemaName
                            AND TABLE_NAME = @tableName
                            AND COLUMN_NAME = @columnName";
                var table = db.Database.SqlQuery<string>(sql,
                    new MySqlParameter("@schemaName", MyConnection.Database),
                    new MySqlParameter("@tableName", tableName),
                    new MySqlParameter("@columnName", columnName)).ToArray();
                return table.Length > 0;
            }
            catch (Exception)
            {
                MessageBox.Show(@"Column ERROR");
                return false;
            }
        }

        /// <summary>
        /// Runs only while the old curr_id column is still present. The foreign key is dropped
        /// first, so the column is no longer referenced by it when the second statement drops it.
        /// </summary>
        static void Patch134A()
        {
            try
            {
                if (!TableColumnExists("accident", "curr_id")) return;
                using var db = new Data.MyEntities();
                db.Database.ExecuteSqlCommand(@"
ALTER TABLE `transport`.`accident` DROP FOREIGN KEY `accident_ibfk_3`;

ALTER TABLE `transport`.`accident` 
DROP COLUMN `curr_id`,
MODIFY COLUMN `settlement_date` date NULL DEFAULT NULL AFTER `claim_number`;
                            ");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Guarded by the old name date_of_signal: once that column has been renamed to
        /// signal_date, the patch no longer runs.
        /// </summary>
        static void Patch134B()
        {
            try
            {
                if (!TableColumnExists("docs_vehicle", "date_of_signal")) return;
                using var db = new Data.MyEntities();
                db.Database.ExecuteSqlCommand(@"
ALTER TABLE `transport`.`docs_vehicle` 
CHANGE COLUMN `date_of_signal` `signal_date` date NULL DEFAULT NULL AFTER `finished_date`,
MODIFY COLUMN `finished_date` date NULL DEFAULT NULL AFTER `type_of_document_id`,
MODIFY COLUMN `image` longblob NULL AFTER `signal_date`;
                            ");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Guarded by the new name: when is_paid already exists, paid has been renamed and the
        /// patch is skipped. Existing rows keep their values, and the default of 0 applies to later
        /// inserts.
        /// </summary>
        static void Patch134C()
        {
            try
            {
                if (TableColumnExists("insurance", "is_paid")) return;
                using var db = new Data.MyEntities();
                db.Database.ExecuteSqlCommand(@"
ALTER TABLE `transport`.`insurance` 
CHANGE COLUMN `paid` `is_paid` int(11) NULL DEFAULT 0 AFTER `insurance_company_id`,
MODIFY COLUMN `payment_date` date NULL DEFAULT NULL AFTER `value_of_premium`;
                            ");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Same guard pattern as 134C: skipped once penalty_date exists. Otherwise date_of_penalty
        /// is renamed and return_document_date is moved after it.
        /// </summary>
        static void Patch134D()
        {
            try
            {
                if (TableColumnExists("penalties", "penalty_date")) return;
                using var db = new Data.MyEntities();
                db.Database.ExecuteSqlCommand(@"
ALTER TABLE `transport`.`penalties` 
CHANGE COLUMN `date_of_penalty` `penalty_date` date NULL DEFAULT NULL AFTER `driver_id`,
MODIFY COLUMN `return_document_date` date NULL DEFAULT NULL AFTER `penalty_date`;
                            ");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Adds the other column only when it is missing.
        /// </summary>
        static void Patch134E()
        {
            try
            {
                if (TableColumnExists("privileges", "other")) return;
                using var db = new Data.MyEntities();
                db.Database.ExecuteSqlCommand(@"
ALTER TABLE `transport`.`privileges` 
ADD COLUMN `other` varchar(255) NOT NULL AFTER `en`;
                            ");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
