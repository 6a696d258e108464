/*
 * A ModalForm subclass. Its Dispose frees its own component container before the base ModalForm
 * disposes. Its designer setup sets the client area to 158 by 132 and attaches the Load handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SD = System.Drawing;

public partial class ColorPickerForm : ModalForm
{
    private static SwatchInfo[,] _basicColours;

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (_components != null) _components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(158, 132);
        this.Font = new System.Drawing.Font(StringDecoder.Decode("ᒽᓊᓑᓘᓖᓊ"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Name = StringDecoder.Decode("ᒬᓘᓕᓘᓛᒹᓒᓌᓔᓎᓛᒹᓘᓙᓞᓙ");
        this.Text = StringDecoder.Decode("ᒬᓘᓕᓘᓛᒹᓒᓌᓔᓎᓛᒹᓘᓙᓞᓙ");
        this.Load += new EventHandler(this.ColourPickerDialog_Load);
    }
    #endregion
}
