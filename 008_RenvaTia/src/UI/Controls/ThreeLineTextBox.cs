using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// Multiline text box that holds at most three lines of text
    /// </summary>
    class ThreeLineTextBox : EnhancedTextBox
    {
        int maxLines = 3;

        /// <summary>
        /// Constructor
        /// </summary>
        public ThreeLineTextBox()
        {
            this.AcceptsReturn = true;
            this.Multiline = true;
        }

        /// <summary>
        /// The maximum number of lines
        /// </summary>
        public int GetVisibleLineCount()
        {
            return maxLines;
        }

        /// <summary>
        /// Set the maximum number of lines
        /// </summary>
        public void SetVisibleLineCount(int value)
        {
            if (value < 1 || value > 3)
            {
                throw new ArgumentOutOfRangeException("");
            }

            maxLines = value;
        }

        /// <summary>
        /// Line 1
        /// </summary>
        public string GetLine1()
        {
            return GetLine(0);
        }

        /// <summary>
        /// Set line 1
        /// </summary>
        public void SetLine1(string value)
        {
            SetLine(0, value);
        }

        /// <summary>
        /// Line 2
        /// </summary>
        public string GetLine2()
        {
            return GetLine(1);
        }

        /// <summary>
        /// Set line 2
        /// </summary>
        public void SetLine2(string value)
        {
            SetLine(1, value);
        }

        /// <summary>
        /// Line 3
        /// </summary>
        public string GetLine3()
        {
            return GetLine(2);
        }

        /// <summary>
        /// Set line 3
        /// </summary>
        public void SetLine3(string value)
        {
            SetLine(2, value);
        }

        /// <summary>
        /// Build a multi-line string from three strings, ignoring trailing whitespace
        /// </summary>
        public static string JoinLines(string l1, string l2, string l3)
        {
            return string.Format("{0}\r\n{1}\r\n{2}", l1, l2, l3).TrimEnd();
        }

        /// <summary>
        /// Set the line text
        /// </summary>
        private void SetLine(int line, string value)
        {
            if (line < 0 || line > 2)
            {
                throw new ArgumentOutOfRangeException("");
            }

            if (value == null)
            {
                value = string.Empty;
            }

            if (line >= Lines.Length && value.Length == 0)
            {
                return;
            }

            // Ensure there are at least line number lines, filling in empty strings as needed
            var list = new List<string>(Lines);
            while (list.Count < line + 1)
            {
                list.Add(string.Empty);
            }

            list[line] = value;

            Lines = list.ToArray();
        }

        /// <summary>
        /// Get the line text
        /// </summary>
        private string GetLine(int line)
        {
            if (line < 0 || line > 2)
            {
                throw new ArgumentOutOfRangeException("");
            }

            if (line < Lines.Length)
            {
                return Lines[line];
            }

            return string.Empty;
        }

        /// <summary>
        /// Process a command key
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((msg.WParam.ToInt32() & 0xFFFF) == 13 && Lines.Length >= 3)
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// text has changed
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            if (Lines.Length > GetVisibleLineCount())
            {
                List<string> temp = new List<string>();
                for (int i = 0; i < GetVisibleLineCount(); i++)
                {
                    temp.Add(Lines[i]);
                }

                Lines = temp.ToArray();
                Select(this.Text.Length, 1);
            }
        }
    }
}
