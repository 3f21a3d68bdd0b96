using System;
using System.Collections.Generic;

namespace Scribd.Net
{
    /// <summary>
    /// The account that the API key belongs to.
    /// </summary>
    public class User
    {
        #region "Properties"
        private List<Document> _documents;
        /// <summary>
        /// The documents that the last load fetched.
        /// </summary>
        public List<Document> Documents
        {
            set
            {
                _documents = value;
            }
            get
            {
                return _documents;
            }
        }
        #endregion
    }
}
