/*
 * Drives the backup page over HTTP as the seeded admin: making, listing, renaming, downloading and
 * removing a backup, uploading one through the restore page, and restoring. Every file name starts
 * with this instance's random token, so a list query on the token sees only this test's files.
 * Each expected name goes into files before the action that creates it, so Dispose deletes the
 * file even when an assertion fails. The restore test writes rows through the BLL before and after
 * a backup to show which state comes back.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using Marriage_BLL;
using Marriage_Common;
using Marriage_Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Marriage.Tests.Site
{
    /// <summary>
    /// Database backup and restore (/marriage/admin/index/backup.aspx, restoreDatabase.aspx): the
    /// backups are files in ~/marriage/admin/index/databaseBak/, made and restored by the database.
    /// The restore test brings back the shared database as it was at its start: run it rarely.
    /// </summary>
    public class BackupTests : IDisposable
    {
        private const string Page = "/marriage/admin/index/backup.aspx";
        private readonly Browser staff = Browser.Staff();
        /// <summary>
        /// "bk" plus ten hex characters, drawn anew for each test, since xUnit builds a new class
        /// instance per test.
        /// </summary>
        private readonly string token = "bk" + Guid.NewGuid().ToString("N").Substring(0, 10);
        private readonly List<string> files = new List<string>();

        private static string Folder()
        {
            // The backup folder is found on disk from the repository root, so the tests read the
            // same files the site writes.
            return Path.Combine(Browser.RepoRoot(), "web", "marriage", "admin", "index", "databaseBak");
        }

        public void Dispose()
        {
            // File.Delete does nothing for a file that is not there, so names recorded for files
            // never made, or already removed, do not make Dispose fail.
            foreach (string f in files) File.Delete(Path.Combine(Folder(), f));
        }

        private JObject Act(string action, string file, params string[] more)
        {
            // The action name is posted with value "1", and the file name is encrypted with the
            // default key, the same form the listed rows carry as their id.
            Dictionary<string, string> form = new Dictionary<string, string> { { action, "1" }, { "fileName", EncryptString.Encrypt(file) } };
            // more holds name and value pairs in turn, for example "newName", token + "b", so it
            // must have an even count.
            for (int i = 0; i < more.Length; i += 2) form[more[i]] = more[i + 1];
            return JObject.Parse(staff.Post(Page, form));
        }

        /// <summary>Backs the database up as token + suffix + ".bak".</summary>
        private string Backup(string suffix)
        {
            string name = token + suffix + ".bak";
            files.Add(name);
            // The page gets the name without an extension and is expected to add ".bak"; here the
            // key is FileName, not the fileName that Act sends.
            JObject made = JObject.Parse(staff.Post(Page, new Dictionary<string, string> { { "backData", "1" }, { "FileName", token + suffix } }));
            Assert.Equal(1, (int)made["state"]);
            return name;
        }

        private string[] Listed()
        {
            // Returns the f_name of every listed row that matches the token query.
            return JObject.Parse(staff.Get(Page + "?showData=1&query=" + token))["rows"].Select(r => (string)r["f_name"]).ToArray();
        }

        [Fact]
        public void BackupIsMadeListedRenamedDownloadedAndRemoved()
        {
            string name = Backup("a");
            JToken row = JObject.Parse(staff.Get(Page + "?showData=1&query=" + token))["rows"].Single();
            Assert.Equal(name, (string)row["f_name"]);
            // A row's id is its file name encrypted, so decrypting it gives back the name.
            Assert.Equal(name, EncryptString.Decrypt((string)row["id"]));
            Assert.True(new FileInfo(Path.Combine(Folder(), name)).Length > 0);

            // The new name is recorded before the rename, so Dispose also removes the renamed file
            // if a later assert fails.
            string renamed = token + "b.bak";
            files.Add(renamed);
            Assert.Equal(1, (int)Act("edit", name, "newName", token + "b")["state"]);
            Assert.Equal(new[] { renamed }, Listed());

            // The body is read again from Last as raw bytes, so the download can be compared byte
            // for byte with the file on disk.
            staff.Get(Page + "?down=1&fileName=" + EncryptString.Encrypt(renamed));
            Assert.Equal("application/octet-stream", staff.Last.Content.Headers.ContentType.MediaType);
            Assert.Equal(File.ReadAllBytes(Path.Combine(Folder(), renamed)), staff.Last.Content.ReadAsByteArrayAsync().Result);

            Assert.Equal(1, (int)Act("remove", renamed)["state"]);
            Assert.Empty(Listed());
            Assert.False(File.Exists(Path.Combine(Folder(), renamed)));
        }

        [Fact]
        public void UploadLandsInTheBackupFolder()
        {
            const string upload = "/marriage/admin/index/restoreDatabase.aspx";
            byte[] bytes = Encoding.ASCII.GetBytes("backup " + token);
            MultipartFormDataContent form = new MultipartFormDataContent();
            // Copies the upload page's own fields, such as its view state, into the multipart
            // form, since the posted button needs them to be handled.
            foreach (KeyValuePair<string, string> f in Browser.Fields(staff.Get(upload))) form.Add(new StringContent(f.Value), f.Key);
            form.Add(new StringContent("上传"), "Button1");
            form.Add(new ByteArrayContent(bytes), "InputFile", token + "Up.BAK");
            // The upload "bk…Up.BAK" is expected to be saved lowercased with "_本地上传" before the
            // extension, as "bk…up_本地上传.bak".
            string saved = token.ToLowerInvariant() + "up_本地上传.bak";
            files.Add(saved);
            Assert.Contains("window.close();window.opener.reload();", staff.Post(upload, form));
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(Folder(), saved)));
            Assert.Equal(new[] { saved }, Listed());
        }

        [Fact]
        public void RestoreBringsBackTheDataOfTheBackup()
        {
            SOLLAZO_AiHao_BLL bll = new SOLLAZO_AiHao_BLL();
            SOLLAZO_AiHao_Model kept = new SOLLAZO_AiHao_Model { ah_id = Guid.NewGuid(), ah_value = token + "kept", ah_sort = 1, ah_cdate = DateTime.Now };
            SOLLAZO_AiHao_Model added = new SOLLAZO_AiHao_Model { ah_id = Guid.NewGuid(), ah_value = token + "added", ah_sort = 2, ah_cdate = DateTime.Now };
            Assert.True(bll.Add(kept));
            try
            {
                string name = Backup("r");
                Assert.True(bll.Add(added));
                kept.ah_value = token + "changed";
                Assert.True(bll.Update(kept));

                JObject restored = Act("restore", name);
                // The restore replaces the database under the pooled connections, so the pools are
                // emptied before the next BLL call opens a connection.
                SqlConnection.ClearAllPools();
                Assert.Equal(1, (int)restored["state"]);
                // The row added after the backup is gone, and the kept row again has the value it
                // had when the backup was made.
                Assert.Null(bll.GetModel(added.ah_id));
                Assert.Equal(token + "kept", bll.GetModel(kept.ah_id).ah_value);
            }
            finally
            {
                // Deletes both ids in one call; depending on where the test stopped, either row
                // may already be gone.
                bll.Delete(kept.ah_id.ToString(), added.ah_id.ToString());
            }
        }
    }
}
