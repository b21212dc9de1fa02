/*
 * User control that shows two collapsible groups. Its Text, CommandName, command text, command
 * index and SetCommandText have the same shape as UCcommand's, but the class does not derive from
 * it. Text defaults to the runtime type name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torvanor.Windows.Forms;

namespace Torvanor.ManageTool {
	public partial class UCwelcome : UserControl {
        string _Command_Text;
        int _Command_Index;

		private string _text = string.Empty;
		private string _CommandName = string.Empty;

        public string Command_Text {
            get { return _Command_Text; }
            set { _Command_Text = value; }
        }

        public int Command_Index {
            get { return _Command_Index; }
            set { _Command_Index = value; }
        }

        public override string Text {
			get { return _text; }
			set { _text = value; }
		}

		public string CommandName {
			get { return _CommandName; }
			set { _CommandName = value; }
		}

		public UCwelcome() {
			InitializeComponent();

			_text = this.GetType().Name;
			_CommandName = "Brief Description";
		}

		/// <summary>
		/// Ignores both arguments and returns true, since the plain assignment inside the try
		/// cannot throw.
		/// </summary>
		public virtual bool SetCommandText(string ret, string type) {
			bool retFlag = false;
			try {
				retFlag = true;
			} catch (Exception) {
				retFlag = false;
			}
			return retFlag;
		}
	}
}
