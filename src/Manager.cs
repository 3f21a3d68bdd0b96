/*
 * Fetches the account's documents with docs.getList, turns each result element into a Document,
 * stores the list on Service.User and raises NewDocuments with that list as sender. The
 * constructor builds the list view, but ReloadDocumentListView never touches it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Xml;

namespace Scribd.Net.Word
{
    /// <summary>
    /// Holds the list view of the side panel and loads the account's documents into it.
    /// </summary>
    public class Manager
    {
        #region "Events"
        /// <summary>
        /// Raised with the loaded List&lt;Document&gt; as sender.
        /// </summary>
        public static event EventHandler NewDocuments;
        #endregion

        #region "Properties"
        private ListView _documentListView;
        public ListView DocumentListView
        {
            get
            {
                return _documentListView;
            }
        }
        #endregion

        #region "Constructor"
        public Manager()
        {
            // Details view with full-row selection, so a click anywhere on a row selects it. The
            // columns Title, Description and Access give sub-item indexes 0, 1 and 2.
            _documentListView = new ListView();
            _documentListView.Dock = DockStyle.Fill;
            _documentListView.View = View.Details;
            _documentListView.FullRowSelect = true;
            _documentListView.Columns.Add("Title", 100);
            _documentListView.Columns.Add("Description", 100);
            _documentListView.Columns.Add("Access", 60);
        }
        #endregion

        #region "Methods"
        public void ReloadDocumentListView()
        {
            List<Document> docs = new List<Document>();
            // PostRequest throws on a fail answer, so Service.User.Documents and the event stay
            // untouched then. An empty resultset gives an empty list.
            foreach (XmlElement result in Service.PostRequest("docs.getList", new NameValueCollection()).SelectNodes("resultset/result"))
            {
                docs.Add(new Document(result));
            }
            Service.User.Documents = docs;

            // Skipped when no handler is attached.
            if (NewDocuments != null)
            {
                NewDocuments(docs, EventArgs.Empty);
            }
        }
        #endregion
    }
}
