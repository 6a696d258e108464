using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Selteza.Shared.Business
{
    /// <summary>
    /// A class for collecting and reporting required fields that are missing
    /// </summary>
    public class RequiredFieldValidator
    {
        readonly List<string> requiredFieldsMissing = new List<string>();

        /// <summary>
        /// Record the specified field as missing if its value is empty
        /// </summary>
        public void RequireField(string field, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                requiredFieldsMissing.Add(field);
            }
        }

        /// <summary>
        /// Show the error if any required field errors are present
        /// </summary>
        public bool Validate(IWin32Window owner)
        {
            Result2<string> result = BuildReport();
            if (result.Success)
            {
                return true;
            }

            MessageHelper.ShowError(owner, result.Message);
            return false;
        }

        /// <summary>
        /// Gets a formatted error message if any required fields are missing
        /// </summary>
        public Result2<string> BuildReport()
        {
            if (!requiredFieldsMissing.Any())
            {
                return ResultFactory.Success<string>(string.Empty);
            }

            StringBuilder detailsBuilder = new StringBuilder("The following required field(s) are missing: ");

            foreach (string fieldName in requiredFieldsMissing)
            {
                detailsBuilder.AppendLine("\t" + fieldName);
            }

            return ResultFactory.Failure<string>(detailsBuilder.ToString());
        }
    }
}
