/*
 * Carries the Document an event concerns. Document.Save passes itself both as sender and inside
 * these arguments.
 */
using System;

namespace Scribd.Net
{
    public class DocumentEventArgs : EventArgs
    {
        #region "Properties"
        private Document _document;
        public Document Document
        {
            get
            {
                return _document;
            }
        }
        #endregion

        #region "Constructor"
        public DocumentEventArgs(Document document)
        {
            _document = document;
        }
        #endregion
    }
}
