/*
 * Shows the current user's Scribd documents in a Windows Forms user control and lets the user open
 * one in a browser, check its conversion status, make it public or private, change its license or
 * delete it. The constructor creates a Manager and puts its list view in a panel; the list is then
 * filled whenever the static Manager.NewDocuments event hands over a list of documents. Each
 * action finds the selected row through GetSelectedDocument, which matches the row's Tag id
 * against Service.User.Documents, and then calls the Document API. The Refresh button, a Saved
 * event and a confirmed delete all end in Reload, which passes the work to the manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Scribd.Net.Word
{
    /// <summary>
    /// A document list in one tab, with a toolbar for Refresh and View Document and a context menu
    /// on the list panel for the other actions.
    /// </summary>
    public class ScribdDocumentListControl : UserControl
    {
        #region "Designer Fields"
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton refreshToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton viewDocumentToolStripButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem getConversionStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem changeAccessToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toPublicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toPrivateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeLicenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attributionOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attributionNonCommercialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attributionNonCommercialNoDistributionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attributionNonCommericialShareAlikeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attributionNoDistributionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem attributionShareAlikeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyrightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem publicDomainToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewDocumentToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        #endregion

        #region "Properties"
        /// <summary>
        /// Set once by the constructor; its list view is the control shown inside panel1.
        /// </summary>
        private Manager _mgr;
        /// <summary>
        /// Assigning a different Manager here does not move its list view into panel1, so the panel
        /// keeps showing the list view of the manager created in the constructor.
        /// </summary>
        public Manager MyManager
        {
            set
            {
                _mgr = value;
            }
            get
            {
                return _mgr;
            }
        }
        #endregion

        #region "Constructor"
        public ScribdDocumentListControl()
        {
            // Must run first, because panel1 only exists after InitializeComponent has created it.
            InitializeComponent();

            // NewDocuments, Saved and Uploaded are static events, so each control created adds its
            // own handlers, and Dispose takes them off again.
            Manager.NewDocuments += new EventHandler(Manager_NewDocuments);

            //--instantiate object
            MyManager = new Manager();
            // The manager's list view goes into panel1, which fills the tab page under the toolbar
            // and carries the context menu.
            panel1.Controls.Add(MyManager.DocumentListView);

            Document.Saved += new EventHandler<DocumentEventArgs>(Document_Saved);
            Document.Uploaded += new EventHandler<DocumentEventArgs>(Document_Uploaded);
        }
        #endregion

        #region "Event Handlers"
        private void Document_Uploaded(object sender, DocumentEventArgs e)
        {
        }

        /// <summary>
        /// Any saved document causes a full reload of the list, not an update of one row.
        /// </summary>
        private void Document_Saved(object sender, DocumentEventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// The sender is cast straight to List&lt;Document&gt;, so raising this event with any
        /// other sender throws InvalidCastException here.
        /// </summary>
        private void Manager_NewDocuments(object sender, EventArgs e)
        {
            //--reload document list view
            List<Document> docs = (List<Document>)sender;
            // Clearing first makes each event replace the list rather than add to it.
            MyManager.DocumentListView.Items.Clear();

            ListViewItem item;
            foreach (Document doc in docs)
            {
                item = new ListViewItem();
                item.Text = doc.Title;
                // The id is stored as a string; GetSelectedDocument parses it back with int.Parse
                // to find the document, so the Tag must stay a whole-number id.
                item.Tag = doc.DocumentId.ToString();
                // Sub-items follow the title in a fixed order, description then access type, so
                // columns line up only if that order is kept.
                item.SubItems.Add(doc.Description);
                item.SubItems.Add(doc.AccessType.ToString());
                MyManager.DocumentListView.Items.Add(item);
            }
        }

        #endregion

        #region "Methods"
        public void Reload()
        {
            MyManager.ReloadDocumentListView();
        }
        #endregion

        #region "Event Handlers"
        private void refreshToolStripButton_Click(object sender, EventArgs e)
        {
            Reload();
        }

        /// <summary>
        /// Exceptions from the lookup or from starting the browser are shown in a message box
        /// instead of escaping the click handler.
        /// </summary>
        private void viewDocumentToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                //--get the selected document
                Document doc = GetSelectedDocument();
                if (doc != null)
                {
                    string scribdPath = string.Empty;
                    // Private documents need their secret password in the query string to be
                    // viewable; for example a private document with id 123 gets both the id in the
                    // path and its SecretPassword as secret_password, while a public one gets only
                    // the id.
                    if (doc.AccessType == AccessTypes.Private)
                    {
                        scribdPath = string.Format("http://www.scribd.com/doc/{0}/?secret_password={1}", doc.DocumentId.ToString(), doc.SecretPassword);
                    }
                    else
                    {
                        scribdPath = string.Format("http://www.scribd.com/doc/{0}", doc.DocumentId.ToString());
                    }

                    //--use the default browser..
                    System.Diagnostics.Process.Start(scribdPath);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString(), "Scribd Error");
            }
        }

        private void getConversionStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document doc = this.GetSelectedDocument();
            if (doc != null)
            {
                // The status is fetched with a blocking call on the UI thread and shown through
                // its ToString text.
                MessageBox.Show(string.Format("Status: {0}", Document.CheckConversionStatus(doc.DocumentId).ToString()), "Conversion Status", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Each access and license handler follows one pattern: change a single property on the
        /// selected document, then Save it, and do nothing when no row is selected.
        /// </summary>
        private void toPublicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document doc = this.GetSelectedDocument();
            if (doc != null)
            {
                doc.AccessType = AccessTypes.Public;
                doc.Save();
            }
        }

        private void toPrivateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document doc = this.GetSelectedDocument();
            if (doc != null)
            {
                doc.AccessType = AccessTypes.Private;
                doc.Save();
            }
        }

        /// <summary>
        /// The eight license handlers differ only in the CCLicenseTypes value they assign before
        /// saving.
        /// </summary>
        private void attributionOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document doc = this.GetSelectedDocument();
            if (doc != null)
            {
                doc.License = CCLicenseTypes.Attribution;
                doc.Save();
            }
        }

        private void attributionNonCommercialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document doc = this.GetSelectedDocument();
            if (doc != null)
            {
                doc.License = CCLicenseTypes.AttributionNonCommercial;
                doc.Save();
            }
        }

        private void attributionNonCommercialNoDistributionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document doc = this.GetSelectedDocument();
            if (doc != null)
            {
                doc.License = CCLicenseTypes.AttributionNonCommercialNoDistribution;
                doc.Save();
            }
        }

        private void attributionNonCommericialShareAlikeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document doc = this.GetSelectedDocument();
            if (doc != null)
            {
                doc.License = CCLicenseTypes.AttributionNonCommercialShareAlike;
                doc.Save();
            }
        }

        private void attributionNoDistributionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document doc = this.GetSelectedDocument();
            if (doc != null)
            {
                doc.License = CCLicenseTypes.AttributionNoDistribution;
                doc.Save();
            }
        }

        private void attributionShareAlikeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document doc = this.GetSelectedDocument();
            if (doc != null)
            {
                doc.License = CCLicenseTypes.AttributionShareAlike;
                doc.Save();
            }
        }

        private void copyrightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document doc = this.GetSelectedDocument();
            if (doc != null)
            {
                doc.License = CCLicenseTypes.Copyright;
                doc.Save();
            }
        }

        private void publicDomainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document doc = this.GetSelectedDocument();
            if (doc != null)
            {
                doc.License = CCLicenseTypes.PublicDomain;
                doc.Save();
            }
        }

        private void deleteDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Document doc = this.GetSelectedDocument();
            if (doc != null)
            {
                // Only a Yes answer deletes; No or closing the box leaves the document untouched.
                if (MessageBox.Show(string.Format("Are you sure you want to delete {0}?", doc.Title), "Delete Document", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    Document.Delete(doc.DocumentId);
                    // The list is reloaded after the delete so the removed row disappears.
                    Reload();
                }
            }
        }
        #endregion

        #region "Utilities"
        /// <summary>
        /// Returns the document for the first selected row, or null when nothing is selected, no
        /// document matches, or the lookup throws.
        /// </summary>
        private Document GetSelectedDocument()
        {
            try
            {
                if (this.MyManager.DocumentListView.SelectedItems.Count > 0)
                {
                    // When several rows are selected, only the first one is used.
                    ListViewItem item = this.MyManager.DocumentListView.SelectedItems[0];
                    // List.Find returns null if no document in Service.User.Documents has the
                    // row's id, for example after the user's list has changed since the rows were
                    // filled.
                    if (null != item) return Service.User.Documents.Find(delegate(Document document) { return document.DocumentId == int.Parse(item.Tag.ToString()); });
                }

                return null;
            }
            catch (Exception exc)
            {
                // Errors such as a Tag that does not parse as an int are shown to the user, and
                // the method falls through to return null.
                MessageBox.Show(exc.ToString(), "Scribd Error");
            }

            return null;
        }
        #endregion

        private void viewDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item reuses the toolbar handler, so both share the same URL rules and error
            // handling.
            viewDocumentToolStripButton_Click(sender, e);
        }

        #region "Designer"
        /// <summary>
        /// Besides the designer components, this removes the handlers on the static events;
        /// otherwise those events would keep a reference to this control and keep calling into it
        /// after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // A new delegate removes the earlier one because delegates compare equal when they
                // have the same target and method.
                Manager.NewDocuments -= new EventHandler(Manager_NewDocuments);
                Document.Saved -= new EventHandler<DocumentEventArgs>(Document_Saved);
                Document.Uploaded -= new EventHandler<DocumentEventArgs>(Document_Uploaded);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tab control fills the control, its single tab page holds the
        /// toolbar at the top and panel1 filling the rest, and each menu item and button is wired
        /// to its click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.viewDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.getConversionStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.changeAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toPublicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toPrivateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attributionOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attributionNonCommercialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attributionNonCommercialNoDistributionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attributionNonCommericialShareAlikeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attributionNoDistributionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attributionShareAlikeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyrightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.publicDomainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.viewDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(279, 461);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.toolStrip1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(271, 435);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "My Scribd Documents";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.ContextMenuStrip = this.contextMenuStrip1;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(265, 404);
            this.panel1.TabIndex = 1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewDocumentToolStripMenuItem,
            this.toolStripMenuItem3,
            this.getConversionStatusToolStripMenuItem,
            this.toolStripMenuItem2,
            this.changeAccessToolStripMenuItem,
            this.changeLicenseToolStripMenuItem,
            this.toolStripMenuItem1,
            this.deleteDocumentToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(191, 154);
            // 
            // viewDocumentToolStripMenuItem
            // 
            this.viewDocumentToolStripMenuItem.Image = global::Scribd.Net.Word.Properties.Resources.scribd_32;
            this.viewDocumentToolStripMenuItem.Name = "viewDocumentToolStripMenuItem";
            this.viewDocumentToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.viewDocumentToolStripMenuItem.Text = "View Document";
            this.viewDocumentToolStripMenuItem.Click += new System.EventHandler(this.viewDocumentToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(187, 6);
            // 
            // getConversionStatusToolStripMenuItem
            // 
            this.getConversionStatusToolStripMenuItem.Image = global::Scribd.Net.Word.Properties.Resources.oTasks;
            this.getConversionStatusToolStripMenuItem.Name = "getConversionStatusToolStripMenuItem";
            this.getConversionStatusToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.getConversionStatusToolStripMenuItem.Text = "Get Conversion Status";
            this.getConversionStatusToolStripMenuItem.Click += new System.EventHandler(this.getConversionStatusToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 6);
            // 
            // changeAccessToolStripMenuItem
            // 
            this.changeAccessToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toPublicToolStripMenuItem,
            this.toPrivateToolStripMenuItem});
            this.changeAccessToolStripMenuItem.Name = "changeAccessToolStripMenuItem";
            this.changeAccessToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.changeAccessToolStripMenuItem.Text = "Change Access";
            // 
            // toPublicToolStripMenuItem
            // 
            this.toPublicToolStripMenuItem.Name = "toPublicToolStripMenuItem";
            this.toPublicToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.toPublicToolStripMenuItem.Text = "To Public";
            this.toPublicToolStripMenuItem.Click += new System.EventHandler(this.toPublicToolStripMenuItem_Click);
            // 
            // toPrivateToolStripMenuItem
            // 
            this.toPrivateToolStripMenuItem.Name = "toPrivateToolStripMenuItem";
            this.toPrivateToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.toPrivateToolStripMenuItem.Text = "To Private";
            this.toPrivateToolStripMenuItem.Click += new System.EventHandler(this.toPrivateToolStripMenuItem_Click);
            // 
            // changeLicenseToolStripMenuItem
            // 
            this.changeLicenseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.attributionOnlyToolStripMenuItem,
            this.attributionNonCommercialToolStripMenuItem,
            this.attributionNonCommercialNoDistributionToolStripMenuItem,
            this.attributionNonCommericialShareAlikeToolStripMenuItem,
            this.attributionNoDistributionToolStripMenuItem,
            this.attributionShareAlikeToolStripMenuItem,
            this.copyrightToolStripMenuItem,
            this.publicDomainToolStripMenuItem});
            this.changeLicenseToolStripMenuItem.Name = "changeLicenseToolStripMenuItem";
            this.changeLicenseToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.changeLicenseToolStripMenuItem.Text = "Change License";
            // 
            // attributionOnlyToolStripMenuItem
            // 
            this.attributionOnlyToolStripMenuItem.Name = "attributionOnlyToolStripMenuItem";
            this.attributionOnlyToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.attributionOnlyToolStripMenuItem.Text = "Attribution Only";
            this.attributionOnlyToolStripMenuItem.Click += new System.EventHandler(this.attributionOnlyToolStripMenuItem_Click);
            // 
            // attributionNonCommercialToolStripMenuItem
            // 
            this.attributionNonCommercialToolStripMenuItem.Name = "attributionNonCommercialToolStripMenuItem";
            this.attributionNonCommercialToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.attributionNonCommercialToolStripMenuItem.Text = "Attribution, Non-Commercial";
            this.attributionNonCommercialToolStripMenuItem.Click += new System.EventHandler(this.attributionNonCommercialToolStripMenuItem_Click);
            // 
            // attributionNonCommercialNoDistributionToolStripMenuItem
            // 
            this.attributionNonCommercialNoDistributionToolStripMenuItem.Name = "attributionNonCommercialNoDistributionToolStripMenuItem";
            this.attributionNonCommercialNoDistributionToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.attributionNonCommercialNoDistributionToolStripMenuItem.Text = "Attribution, Non-Commercial, No Distribution";
            this.attributionNonCommercialNoDistributionToolStripMenuItem.Click += new System.EventHandler(this.attributionNonCommercialNoDistributionToolStripMenuItem_Click);
            // 
            // attributionNonCommericialShareAlikeToolStripMenuItem
            // 
            this.attributionNonCommericialShareAlikeToolStripMenuItem.Name = "attributionNonCommericialShareAlikeToolStripMenuItem";
            this.attributionNonCommericialShareAlikeToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.attributionNonCommericialShareAlikeToolStripMenuItem.Text = "Attribution, Non-Commericial, Share Alike";
            this.attributionNonCommericialShareAlikeToolStripMenuItem.Click += new System.EventHandler(this.attributionNonCommericialShareAlikeToolStripMenuItem_Click);
            // 
            // attributionNoDistributionToolStripMenuItem
            // 
            this.attributionNoDistributionToolStripMenuItem.Name = "attributionNoDistributionToolStripMenuItem";
            this.attributionNoDistributionToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.attributionNoDistributionToolStripMenuItem.Text = "Attribution, No Distribution";
            this.attributionNoDistributionToolStripMenuItem.Click += new System.EventHandler(this.attributionNoDistributionToolStripMenuItem_Click);
            // 
            // attributionShareAlikeToolStripMenuItem
            // 
            this.attributionShareAlikeToolStripMenuItem.Name = "attributionShareAlikeToolStripMenuItem";
            this.attributionShareAlikeToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.attributionShareAlikeToolStripMenuItem.Text = "Attribution, Share Alike";
            this.attributionShareAlikeToolStripMenuItem.Click += new System.EventHandler(this.attributionShareAlikeToolStripMenuItem_Click);
            // 
            // copyrightToolStripMenuItem
            // 
            this.copyrightToolStripMenuItem.Name = "copyrightToolStripMenuItem";
            this.copyrightToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.copyrightToolStripMenuItem.Text = "Copyright";
            this.copyrightToolStripMenuItem.Click += new System.EventHandler(this.copyrightToolStripMenuItem_Click);
            // 
            // publicDomainToolStripMenuItem
            // 
            this.publicDomainToolStripMenuItem.Name = "publicDomainToolStripMenuItem";
            this.publicDomainToolStripMenuItem.Size = new System.Drawing.Size(318, 22);
            this.publicDomainToolStripMenuItem.Text = "Public-Domain";
            this.publicDomainToolStripMenuItem.Click += new System.EventHandler(this.publicDomainToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 6);
            // 
            // deleteDocumentToolStripMenuItem
            // 
            this.deleteDocumentToolStripMenuItem.Image = global::Scribd.Net.Word.Properties.Resources.recycle;
            this.deleteDocumentToolStripMenuItem.Name = "deleteDocumentToolStripMenuItem";
            this.deleteDocumentToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.deleteDocumentToolStripMenuItem.Text = "Delete Document";
            this.deleteDocumentToolStripMenuItem.Click += new System.EventHandler(this.deleteDocumentToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripButton,
            this.toolStripSeparator1,
            this.viewDocumentToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(265, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "Scribd Documents Toolbar";
            // 
            // refreshToolStripButton
            // 
            this.refreshToolStripButton.Image = global::Scribd.Net.Word.Properties.Resources.ni0054_16;
            this.refreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Size = new System.Drawing.Size(66, 22);
            this.refreshToolStripButton.Text = "Refresh";
            this.refreshToolStripButton.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // viewDocumentToolStripButton
            // 
            this.viewDocumentToolStripButton.Image = global::Scribd.Net.Word.Properties.Resources.scribd_32;
            this.viewDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.viewDocumentToolStripButton.Name = "viewDocumentToolStripButton";
            this.viewDocumentToolStripButton.Size = new System.Drawing.Size(111, 22);
            this.viewDocumentToolStripButton.Text = "View Document";
            this.viewDocumentToolStripButton.Click += new System.EventHandler(this.viewDocumentToolStripButton_Click);
            // 
            // ScribdDocumentListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "ScribdDocumentListControl";
            this.Size = new System.Drawing.Size(279, 461);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
