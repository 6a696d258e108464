using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

using RenvaTia.Data;
using RenvaTia.UI;
using RenvaTia.ApplicationControls;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Play Sound Task.  Plays a sound file as a part of the configured action
    /// </summary>
	public class PlaySoundTask : ActionTask
	{
		// State of the task
        private string fileName = "";

        /// <summary>
        /// Constructor
        /// </summary>
        public PlaySoundTask()
        {
            
        }

        /// <summary>
        /// Captions this instance.
        /// </summary>
        internal override string Caption
		{
			get
			{
				return "Play a Sound";
			}
		} 

        /// <summary>
        /// Gets the task Settings editor
        /// </summary>
        internal override UserControl GetSettingsEditor()
        {
            return new PlaySoundTaskEditor(this);
        }

        /// <summary>
        /// Gets / Sets the FileName of the sound file
        /// </summary>
        internal string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>
        /// Saves the task with the XML writer
        /// </summary>
        internal override void Save(XmlTextWriter xmlWriter)
        {
            // Stored under the element name SoundFileName, which differs from the property name.
            xmlWriter.WriteElementString("SoundFileName", fileName);
        }

        /// <summary>
        /// Clones the task
        /// </summary>
        internal override ActionTask Clone()
        {
            PlaySoundTask clone = new PlaySoundTask();
            // Only the file name is task state, so copying it is a full clone.
            clone.fileName = fileName;

            return clone;
        }
    }
}
