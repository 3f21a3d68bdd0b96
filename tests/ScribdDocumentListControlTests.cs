/*
 * Integration tests that start a StubServer on a free loopback port, point Service at it, open the
 * example TaskPane and drive its ScribdDocumentListControl by reflection on private fields. xUnit
 * builds a new instance for each test, so each test gets its own server, document set and pane.
 * Click answers message boxes from a timer. Post and Held go to the server directly, bypassing the
 * control, so assertions can compare the list view with what the server holds.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Scribd.Net.Stub;
using Xunit;

namespace Scribd.Net.Word
{
    /// <summary>
    /// Drives the panel as the example host joins it, against a fresh stand-in service holding
    /// stubs/documents.xml: 101 Quarterly Report (public), 102 Draft Proposal (private), 103 Reading List.
    /// </summary>
    public class ScribdDocumentListControlTests : IDisposable
    {
        private TaskPane _pane;
        private ScribdDocumentListControl _control;
        private ListView _list;

        public ScribdDocumentListControlTests()
        {
            // Binding port 0 makes the OS choose a free port. The listener is stopped at once so
            // the stub can bind that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // documents.xml is read from the test output folder. Start has already started the
            // listener when it returns, so the requests below get answers.
            new StubServer(port, "test-key", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "documents.xml")).Start();
            Service.APIAddress = string.Format("http://127.0.0.1:{0}/api", port);
            // Restored for every test, so a test that changes the key affects only itself.
            Service.APIKey = "test-key";

            _pane = new TaskPane();
            _pane.Show();
            // Pumps pending messages so the pane's Shown handler has reloaded the list before it
            // is read below.
            Application.DoEvents();
            // The pane's only child is the list control.
            _control = (ScribdDocumentListControl)_pane.Controls[0];
            _list = _control.MyManager.DocumentListView;
        }

        public void Dispose()
        {
            _pane.Dispose();
        }

        #region "Jobs"
        [Fact]
        public void ShowingThePaneListsTheDocuments()
        {
            // All three documents are listed. Sub-items 1 and 2 hold description and access.
            Assert.Equal(3, _list.Items.Count);
            ListViewItem row = Row("Draft Proposal");
            Assert.Equal("Not for sharing yet", row.SubItems[1].Text);
            Assert.Equal("Private", row.SubItems[2].Text);
            // Any access other than private maps to Public in Document's constructor.
            Assert.Equal("Public", Row("Reading List").SubItems[2].Text);
        }

        [Fact]
        public void RefreshShowsChangesMadeOnTheService()
        {
            // Deleting on the stub directly bypasses the control, so only the refresh can bring
            // the list in line.
            Post("docs.delete", "103");
            Click("refreshToolStripButton", DialogResult.OK);
            Assert.Equal(2, _list.Items.Count);
            Assert.Null(Row("Reading List"));
        }

        [Fact]
        public void ViewDocumentOpensThePublicAndThePrivateAddress()
        {
            //--Mono runs an executable at <working dir>/<address> when there is one (see NOTES.md)
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // Browser creates a script at each address path under a fresh temp folder. The single
            // slash after http: makes the address nested folders, and the script leaves a marker
            // file beside itself when it runs.
            string publicPath = Browser(folder, "http:/www.scribd.com/doc/101");
            string privatePath = Browser(folder, "http:/www.scribd.com/doc/102/?secret_password=x4p8r1");
            string directory = Environment.CurrentDirectory;
            // A relative address now resolves inside folder. The finally block restores the
            // directory for later tests.
            Environment.CurrentDirectory = folder;
            try
            {
                Select("Quarterly Report");
                Click("viewDocumentToolStripButton", DialogResult.OK);
                Select("Draft Proposal");
                Click("viewDocumentToolStripMenuItem", DialogResult.OK);
                // Opened polls, because the launched script runs in another process.
                Assert.True(Opened(publicPath));
                Assert.True(Opened(privatePath));
            }
            finally
            {
                Environment.CurrentDirectory = directory;
            }
        }

        [Fact]
        public void GetConversionStatusShowsTheServicesStatus()
        {
            Select("Draft Proposal");
            // The box text is expected to be the stub's stored status for document 102, prefixed
            // with Status:.
            Assert.Equal("Status: PROCESSING", Click("getConversionStatusToolStripMenuItem", DialogResult.OK));
        }

        [Fact]
        public void ChangeAccessSavesAndReloads()
        {
            Select("Draft Proposal");
            Click("toPublicToolStripMenuItem", DialogResult.OK);
            // The row shows the new access, which requires the control to save and then reload.
            Assert.Equal("Public", Row("Draft Proposal").SubItems[2].Text);

            Select("Quarterly Report");
            Click("toPrivateToolStripMenuItem", DialogResult.OK);
            Assert.Equal("Private", Row("Quarterly Report").SubItems[2].Text);
            // The stub stores the lowercased enum name that Save sends.
            Assert.Equal("private", Held("101", "access"));
        }

        [Fact]
        public void ChangeLicenseSavesEachLicensesCode()
        {
            // Items follow CCLicenseTypes order, so index i pairs item, code and enum value. For
            // example, i = 3 expects by-nc-sa and AttributionNonCommercialShareAlike.
            string[] items = new string[] { "attributionOnlyToolStripMenuItem", "attributionNonCommercialToolStripMenuItem", "attributionNonCommercialNoDistributionToolStripMenuItem", "attributionNonCommericialShareAlikeToolStripMenuItem", "attributionNoDistributionToolStripMenuItem", "attributionShareAlikeToolStripMenuItem", "copyrightToolStripMenuItem", "publicDomainToolStripMenuItem" };
            string[] codes = new string[] { "by", "by-nc", "by-nc-nd", "by-nc-sa", "by-nd", "by-sa", "c", "pd" };
            for (int i = 0; i < items.Length; i++)
            {
                Select("Draft Proposal");
                Click(items[i], DialogResult.OK);
                Assert.Equal(codes[i], Held("102", "license"));
                // Checks the reloaded local copy as well as the stub.
                Assert.Equal((CCLicenseTypes)i, Service.User.Documents.Find(delegate(Document doc) { return doc.DocumentId == 102; }).License);
            }
            // Save sends access along with every license change, so 102 must still be private
            // after all eight saves.
            Assert.Equal("private", Held("102", "access"));
        }

        [Fact]
        public void DeleteAsksAndDeletesOnlyOnYes()
        {
            Select("Quarterly Report");
            // Answering No must leave both the list and the stub unchanged. The box text names the
            // selected title.
            Assert.Equal("Are you sure you want to delete Quarterly Report?", Click("deleteDocumentToolStripMenuItem", DialogResult.No));
            Assert.Equal(3, _list.Items.Count);
            Assert.NotNull(Held("101", "title"));

            Select("Quarterly Report");
            // Answering Yes must remove the document from both the list and the stub.
            Click("deleteDocumentToolStripMenuItem", DialogResult.Yes);
            Assert.Null(Row("Quarterly Report"));
            Assert.Null(Held("101", "title"));
        }
        #endregion

        #region "Error Paths"
        [Fact]
        public void WithNoRowSelectedTheActionsDoNothing()
        {
            // Snapshot of the stub's whole document set, compared at the end to prove no click
            // posted a change.
            string before = Post("docs.getList", null);
            foreach (string item in new string[] { "viewDocumentToolStripButton", "viewDocumentToolStripMenuItem", "getConversionStatusToolStripMenuItem", "toPrivateToolStripMenuItem", "copyrightToolStripMenuItem", "deleteDocumentToolStripMenuItem" })
            {
                // Yes would confirm a delete box if one appeared. Null shows that no box was
                // opened.
                Assert.Null(Click(item, DialogResult.Yes));
            }
            Assert.Equal(before, Post("docs.getList", null));
            Assert.Equal(3, _list.Items.Count);
        }

        [Fact]
        public void AFailureFromTheServiceThrowsItsMessage()
        {
            // The stub answers 404 for an unknown id, and PostRequest turns the error's message
            // into a plain Exception.
            Assert.Equal("Document not found", Assert.Throws<Exception>(delegate { Document.Delete(999); }).Message);
            // Every later request now fails with 401.
            Service.APIKey = "wrong-key";
            Assert.Equal("Invalid API key", Assert.Throws<Exception>(delegate { _control.Reload(); }).Message);
        }
        #endregion

        #region "Utilities"
        private ListViewItem Row(string title)
        {
            foreach (ListViewItem item in _list.Items)
            {
                if (item.Text == title) return item;
            }
            return null;
        }

        private void Select(string title)
        {
            foreach (ListViewItem item in _list.Items)
            {
                // Sets Selected on every row, so only the named row ends up selected. An unknown
                // title leaves no row selected.
                item.Selected = (item.Text == title);
            }
        }

        /// <summary>
        /// Clicks the control's toolbar button or menu item, answers the message box that it shows
        /// and returns the box's text, or null when it shows none.
        /// </summary>
        private string Click(string field, DialogResult answer)
        {
            string text = null;
            // A WinForms timer ticks on the UI thread, and the message box's modal loop keeps
            // pumping those ticks, so the handler runs while PerformClick is still blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Any open form other than the pane is taken to be the message box.
                    if (form != _pane)
                    {
                        // Reads a non-public field of the message box form class by reflection.
                        text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        // Setting DialogResult on a modal form closes it and returns that answer
                        // to the caller.
                        form.DialogResult = answer;
                        break;
                    }
                }
            };
            timer.Start();
            ((ToolStripItem)typeof(ScribdDocumentListControl).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_control)).PerformClick();
            // Stopped before returning so no later tick touches another form.
            timer.Stop();
            return text;
        }

        /// <summary>
        /// Posts a method straight to the stand-in and returns its answer.
        /// </summary>
        private string Post(string method, string docId)
        {
            NameValueCollection arguments = new NameValueCollection();
            arguments.Add("method", method);
            arguments.Add("api_key", "test-key");
            // For docs.getList the stub ignores doc_id, so callers pass null there.
            arguments.Add("doc_id", docId);
            using (WebClient client = new WebClient())
            {
                // Unlike PostRequest, this returns the raw text and does not throw on a fail
                // answer.
                return Encoding.UTF8.GetString(client.UploadValues(Service.APIAddress, arguments));
            }
        }

        /// <summary>
        /// Returns a field of the document that the stand-in holds, or null when it holds none.
        /// </summary>
        private string Held(string docId, string field)
        {
            XmlDocument answer = new XmlDocument();
            answer.LoadXml(Post("docs.getList", null));
            // For 101 and access the path is //result[doc_id='101']/access. A deleted document
            // gives no node, and so null.
            XmlNode node = answer.SelectSingleNode(string.Format("//result[doc_id='{0}']/{1}", docId, field));
            return (node == null) ? null : node.InnerText;
        }

        private static string Browser(string folder, string address)
        {
            string path = Path.Combine(folder, address);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // When run, the script touches a file named after itself with .opened appended.
            File.WriteAllText(path, "#!/bin/sh\ntouch \"$0.opened\"\n");
            // Makes the script executable so it can be run as a program.
            Process.Start("chmod", string.Format("+x \"{0}\"", path)).WaitForExit();
            return path;
        }

        private static bool Opened(string path)
        {
            // Waits at most 50 × 100 ms, about 5 seconds, for the marker file.
            for (int i = 0; i < 50 && !File.Exists(path + ".opened"); i++)
            {
                Thread.Sleep(100);
            }
            return File.Exists(path + ".opened");
        }
        #endregion
    }
}
