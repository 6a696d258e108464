using System.Xml;
using System.Xml.XPath;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Metadata of a License
    /// </summary>
    public class LicenseRecord
    {
        ValidationResult kind;
        string data;

        /// <summary>
        /// Status of the License
        /// </summary>
        public ValidationResult GetKind()
        {
            return kind;
        }

        /// <summary>
        /// Status of the License
        /// </summary>
        void SetKind(ValidationResult value)
        {
            kind = value;
        }

        /// <summary>
        /// Status message of the License
        /// </summary>
        public string GetData()
        {
            return data;
        }

        /// <summary>
        /// Status message of the License
        /// </summary>
        void SetData(string value)
        {
            data = value;
        }

        /// <summary>
        /// Create a license object from descriptor xml
        /// </summary>
        public LicenseRecord(XmlDocument xml)
        {
            int stringKey = 4;
            XPathNavigator document = xml.CreateNavigator();
            string status = XPathReader.Evaluate(document, ResourceLookup.CreateTimeout("", stringKey), string.Empty);

            if (string.IsNullOrEmpty(status))
            {
                SetKind(ValidationResult.Success);
            }
            else if (status == EnumDescriptions.GetApiValue(ValidationResult.PoBoxNotAllowed))
            {
                SetKind(ValidationResult.PoBoxNotAllowed);
                SetData(EnumDescriptions.GetDescription(GetKind()));
            }
            else
            {
                string message = XPathReader.Evaluate(document, ResourceLookup.CreateTimeout("", stringKey), string.Empty);

                SetKind(ValidationResult.Unknown);
                SetData(ResourceLookup.CreateTimeout("", stringKey) + message);
            }
        }

        /// <summary>
        /// Simple constructor
        /// </summary>
        public LicenseRecord(ValidationResult kind, string data)
        {
            SetKind(kind);
            SetData(data);
        }
    }
}
