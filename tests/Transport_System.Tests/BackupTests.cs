/*
 * Checks a backup and restore round trip on the shared database, once with encryption and once
 * without. A company row is added, a backup is written, and the row is deleted. The restore must
 * then report success and bring the row back.
 */
using System;
using System.IO;
using System.Linq;
using Transport_System.Data;
using Transport_System.Tools;
using Xunit;

namespace Transport_System.Tests
{
    [Collection("db")]
    public class BackupTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RestoreBringsBackARowDeletedAfterTheBackup(bool encrypted)
        {
            // The flag is part of the name, so each theory case adds and looks up only its own
            // row.
            var name = "Backup company " + encrypted;
            using (var db = new MyEntities())
            {
                db.companies.Add(new companies { name = name });
                db.SaveChanges();
            }
            var file = "test-backup-" + encrypted;
            MyBackup.BackupByFileName(file, false, encrypted);
            using (var db = new MyEntities())
            {
                db.companies.Remove(db.companies.First(c => c.name == name));
                db.SaveChanges();
            }

            // The row was deleted after the backup, so only the restore can make it reappear.
            Assert.True(MyBackup.RestoreByFileName(file, false, encrypted));

            using (var db = new MyEntities())
                Assert.True(db.companies.Any(c => c.name == name));
        }
    }
}
