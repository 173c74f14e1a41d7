using System.Drawing;
using System.Windows.Forms;

namespace BrilaVel
{
	// The dialog that adds or modifies an item of a list: its value and its associated value.
	public class FormItem : System.Windows.Forms.Form
	{
		public System.Windows.Forms.TextBox TextValue;
		public System.Windows.Forms.TextBox TextAssValue;
		internal System.Windows.Forms.Label LabelValue;
		internal System.Windows.Forms.Label LabelAssValue;
		internal System.Windows.Forms.Button ButOk;
		internal System.Windows.Forms.Button ButCancel;
		private LMHypKernelWrp11.CLMKernel m_kernel;

		public FormItem(LMHypKernelWrp11.CLMKernel kernel)
		{
			InitializeComponent();

			this.m_kernel = kernel;
			LMWebCreatorKernelRes11.VBHelpers.LMInitControls(this.Controls, ref m_kernel);
		}

		private void InitializeComponent()
		{
			this.LabelValue = new Label { Text = "Value:", Location = new Point(8, 12), AutoSize = true };
			this.TextValue = new TextBox { Location = new Point(120, 9), Size = new Size(210, 20) };
			this.LabelAssValue = new Label { Text = "Associated value:", Location = new Point(8, 40), AutoSize = true };
			this.TextAssValue = new TextBox { Location = new Point(120, 37), Size = new Size(210, 20) };
			this.ButOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(174, 70), Size = new Size(75, 23) };
			this.ButCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(255, 70), Size = new Size(75, 23) };
			this.Controls.AddRange(new Control[] { this.LabelValue, this.TextValue, this.LabelAssValue, this.TextAssValue, this.ButOk, this.ButCancel });
			this.AcceptButton = this.ButOk;
			this.CancelButton = this.ButCancel;
			this.ClientSize = new Size(340, 102);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Item";
		}
	}
}
