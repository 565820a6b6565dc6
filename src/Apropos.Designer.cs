using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DeliciousToEvernote
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Apropos : System.Windows.Forms.Form
	{
		//NOTE: The following procedure is required by the Windows Form Designer
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Label1 = new System.Windows.Forms.Label();
			Button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 15);
			this.Label1.Name = "Label1";
			this.Label1.TabIndex = 0;
			//
			//Button1
			//
			this.Button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button1.Location = new System.Drawing.Point(197, 66);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "OK";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//Apropos
			//
			this.AcceptButton = this.Button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 101);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Apropos";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "A propos de DeliciousToEvernote";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal virtual Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private Label _Label1;

		internal virtual Button Button1 {
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Button1 = value; }
		}
		private Button _Button1;
	}
}
