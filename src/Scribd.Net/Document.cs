/*
 * Represents one document of the account. It is built from a docs.getList result element and keeps
 * the id, title, description and secret password, plus access and license, which can be changed
 * and sent back with Save. Save raises the static Saved event only after the post succeeds. Delete
 * and CheckConversionStatus are static and work on an id alone. License codes map to
 * CCLicenseTypes by array position, so LicenseCodes and that enum must keep the same order.
 */
using System;
using System.Collections.Specialized;
using System.Xml;

namespace Scribd.Net
{
    /// <summary>
    /// A document of the account on the service.
    /// </summary>
    public class Document
    {
        //--the service's license codes, in the order of CCLicenseTypes
        private static readonly string[] LicenseCodes = new string[] { "by", "by-nc", "by-nc-nd", "by-nc-sa", "by-nd", "by-sa", "c", "pd" };

        #region "Events"
        public static event EventHandler<DocumentEventArgs> Saved;
        public static event EventHandler<DocumentEventArgs> Uploaded;
        #endregion

        #region "Properties"
        private int _documentId;
        public int DocumentId
        {
            get
            {
                return _documentId;
            }
        }

        private string _title;
        public string Title
        {
            get
            {
                return _title;
            }
        }

        private string _description;
        public string Description
        {
            get
            {
                return _description;
            }
        }

        private AccessTypes _accessType;
        public AccessTypes AccessType
        {
            set
            {
                _accessType = value;
            }
            get
            {
                return _accessType;
            }
        }

        private CCLicenseTypes _license;
        public CCLicenseTypes License
        {
            set
            {
                _license = value;
            }
            get
            {
                return _license;
            }
        }

        private string _secretPassword;
        public string SecretPassword
        {
            get
            {
                return _secretPassword;
            }
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Reads a result of docs.getList.
        /// </summary>
        internal Document(XmlElement result)
        {
            // Every child element must be present: a missing one makes the indexer give null, and
            // InnerText then throws. A non-numeric doc_id makes int.Parse throw.
            _documentId = int.Parse(result["doc_id"].InnerText);
            _title = result["title"].InnerText;
            _description = result["description"].InnerText;
            // Only the exact text private gives Private. Anything else, including an empty or
            // differently cased value, gives Public.
            _accessType = (result["access"].InnerText == "private") ? AccessTypes.Private : AccessTypes.Public;
            // The code's position becomes the enum value, so by-nc-sa gives 3,
            // AttributionNonCommercialShareAlike. An unknown code gives -1, which is no named
            // member, and indexing LicenseCodes with it in Save throws.
            _license = (CCLicenseTypes)Array.IndexOf(LicenseCodes, result["license"].InnerText);
            _secretPassword = result["secret_password"].InnerText;
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Sends the access and the license to the service, then raises Saved.
        /// </summary>
        public void Save()
        {
            NameValueCollection arguments = new NameValueCollection();
            arguments.Add("doc_ids", _documentId.ToString());
            // Lowercasing the enum name gives private or public, the same words the constructor
            // reads.
            arguments.Add("access", _accessType.ToString().ToLower());
            arguments.Add("license", LicenseCodes[(int)_license]);
            // A fail answer throws here, so Saved is not raised. AccessType and License keep the
            // values already set on this object.
            Service.PostRequest("docs.changeSettings", arguments);

            if (Saved != null)
            {
                Saved(this, new DocumentEventArgs(this));
            }
        }

        /// <summary>
        /// Posts only the id. It changes no loaded Document and leaves Service.User.Documents as it
        /// is, so the removal shows only after the next load.
        /// </summary>
        public static void Delete(int documentId)
        {
            NameValueCollection arguments = new NameValueCollection();
            arguments.Add("doc_id", documentId.ToString());
            Service.PostRequest("docs.delete", arguments);
        }

        /// <summary>
        /// Returns the conversion status that the service holds: DISPLAYABLE, DONE, ERROR or PROCESSING.
        /// </summary>
        public static string CheckConversionStatus(int documentId)
        {
            NameValueCollection arguments = new NameValueCollection();
            arguments.Add("doc_id", documentId.ToString());
            // Reads the conversion_status child of the rsp element. If the answer lacks it, the
            // indexer gives null and InnerText throws.
            return Service.PostRequest("docs.getConversionStatus", arguments)["conversion_status"].InnerText;
        }
        #endregion
    }
}
