/*
 * Dialog asking for a split either by time in seconds or by number of parts. Split parses the
 * field of the selected radio button into Time or Parts and sets the other to -1. Typing in a box
 * selects its radio button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Meldedex.MediaCenter.Tools
{
	public class AutoSplitDialog : Form
	{
		public int Parts;

		public double Time;

		private RadioButton rbTime;

		private TextBox txtSizeSplit;

		private TextBox txtNumParts;

		private RadioButton rbParts;

		private Button btnSplit;

		private Button btnCancel;

		private Container components = null;

		public AutoSplitDialog()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.rbTime = new RadioButton();
			this.txtSizeSplit = new TextBox();
			this.txtNumParts = new TextBox();
			this.rbParts = new RadioButton();
			this.btnSplit = new Button();
			this.btnCancel = new Button();
			base.SuspendLayout();
			this.rbTime.Checked = true;
			this.rbTime.Location = new Point(8, 8);
			this.rbTime.Name = "rbTime";
			this.rbTime.Size = new Size(80, 24);
			this.rbTime.TabIndex = 0;
			this.rbTime.TabStop = true;
			this.rbTime.Text = "Time (s):";
			this.txtSizeSplit.Location = new Point(88, 10);
			this.txtSizeSplit.Name = "txtSizeSplit";
			this.txtSizeSplit.Size = new Size(120, 20);
			this.txtSizeSplit.TabIndex = 1;
			this.txtSizeSplit.Text = "1";
			this.txtSizeSplit.TextChanged += new EventHandler(this.txtSizeSplit_TextChanged);
			this.txtNumParts.Location = new Point(88, 40);
			this.txtNumParts.Name = "txtNumParts";
			this.txtNumParts.Size = new Size(120, 20);
			this.txtNumParts.TabIndex = 3;
			this.txtNumParts.Text = "1";
			this.txtNumParts.TextChanged += new EventHandler(this.txtNumParts_TextChanged);
			this.rbParts.Location = new Point(8, 40);
			this.rbParts.Name = "rbParts";
			this.rbParts.Size = new Size(80, 24);
			this.rbParts.TabIndex = 2;
			this.rbParts.Text = "Parts:";
			this.btnSplit.DialogResult = DialogResult.OK;
			this.btnSplit.Location = new Point(56, 72);
			this.btnSplit.Name = "btnSplit";
			this.btnSplit.TabIndex = 4;
			this.btnSplit.Text = "Split";
			this.btnSplit.Click += new EventHandler(this.btnSplit_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(136, 72);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			base.AcceptButton = this.btnSplit;
			base.AutoScaleBaseSize = new Size(5, 13);
			base.CancelButton = this.btnCancel;
			base.ClientSize = new Size(218, 104);
			base.ControlBox = false;
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnSplit);
			base.Controls.Add(this.txtNumParts);
			base.Controls.Add(this.rbParts);
			base.Controls.Add(this.txtSizeSplit);
			base.Controls.Add(this.rbTime);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "AutoSplitDialog";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Select Split";
			base.ResumeLayout(false);
		}

		private void btnSplit_Click(object sender, EventArgs e)
		{
			if (this.rbParts.Checked)
			{
				if (!int.TryParse(this.txtNumParts.Text, out this.Parts))
				{
					// Split's DialogResult.OK is applied before Click runs, so resetting it to
					// None keeps the dialog open for the user to correct the text.
					base.DialogResult = DialogResult.None;
				}
				this.Time = -1;
			}
			else
			{
				if (!double.TryParse(this.txtSizeSplit.Text, out this.Time))
				{
					base.DialogResult = DialogResult.None;
				}
				this.Parts = -1;
			}
		}

		private void txtNumParts_TextChanged(object sender, EventArgs e)
		{
			this.rbParts.Checked = true;
		}

		private void txtSizeSplit_TextChanged(object sender, EventArgs e)
		{
			this.rbTime.Checked = true;
		}
	}
}
