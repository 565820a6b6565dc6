using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DeliciousToEvernote
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Form1 : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			DataGridView1 = new System.Windows.Forms.DataGridView();
			Button1 = new System.Windows.Forms.Button();
			Button2 = new System.Windows.Forms.Button();
			ListBox1 = new System.Windows.Forms.ListBox();
			StatusStrip1 = new System.Windows.Forms.StatusStrip();
			ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			Label1 = new System.Windows.Forms.Label();
			SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			LinkLabel1 = new System.Windows.Forms.LinkLabel();
			MenuStrip1 = new System.Windows.Forms.MenuStrip();
			FichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			OuviirUnFichierDeliciousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			QuitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			AProposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)this.DataGridView1).BeginInit();
			this.StatusStrip1.SuspendLayout();
			this.MenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//OpenFileDialog1
			//
			this.OpenFileDialog1.FileName = "OpenFileDialog1";
			//
			//DataGridView1
			//
			this.DataGridView1.AllowUserToAddRows = false;
			this.DataGridView1.AllowUserToOrderColumns = true;
			this.DataGridView1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DataGridView1.Location = new System.Drawing.Point(12, 27);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.Size = new System.Drawing.Size(807, 301);
			this.DataGridView1.TabIndex = 0;
			//
			//Button1
			//
			this.Button1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.Button1.Enabled = false;
			this.Button1.Location = new System.Drawing.Point(31, 350);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(119, 23);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "Tout cocher";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//Button2
			//
			this.Button2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.Button2.Enabled = false;
			this.Button2.Location = new System.Drawing.Point(174, 350);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(201, 23);
			this.Button2.TabIndex = 2;
			this.Button2.Text = "Exporter au format ENEX...";
			this.Button2.UseVisualStyleBackColor = true;
			//
			//ListBox1
			//
			this.ListBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
			this.ListBox1.FormattingEnabled = true;
			this.ListBox1.Location = new System.Drawing.Point(12, 407);
			this.ListBox1.Name = "ListBox1";
			this.ListBox1.Size = new System.Drawing.Size(807, 95);
			this.ListBox1.TabIndex = 3;
			//
			//StatusStrip1
			//
			this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.ToolStripStatusLabel1});
			this.StatusStrip1.Location = new System.Drawing.Point(0, 516);
			this.StatusStrip1.Name = "StatusStrip1";
			this.StatusStrip1.Size = new System.Drawing.Size(831, 22);
			this.StatusStrip1.TabIndex = 4;
			this.StatusStrip1.Text = "StatusStrip1";
			//
			//ToolStripStatusLabel1
			//
			this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
			this.ToolStripStatusLabel1.Size = new System.Drawing.Size(113, 17);
			this.ToolStripStatusLabel1.Text = "Aucun lien sélectionné";
			//
			//Label1
			//
			this.Label1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(13, 388);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(112, 13);
			this.Label1.TabIndex = 6;
			this.Label1.Text = "Lien(s) sélectionné(s) :";
			//
			//LinkLabel1
			//
			this.LinkLabel1.AutoSize = true;
			this.LinkLabel1.Location = new System.Drawing.Point(505, 359);
			this.LinkLabel1.Name = "LinkLabel1";
			this.LinkLabel1.Size = new System.Drawing.Size(0, 13);
			this.LinkLabel1.TabIndex = 7;
			//
			//MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.FichierToolStripMenuItem,
				this.ToolStripMenuItem1
			});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.MenuStrip1.Size = new System.Drawing.Size(831, 24);
			this.MenuStrip1.TabIndex = 8;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//FichierToolStripMenuItem
			//
			this.FichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.OuviirUnFichierDeliciousToolStripMenuItem,
				this.QuitterToolStripMenuItem
			});
			this.FichierToolStripMenuItem.Name = "FichierToolStripMenuItem";
			this.FichierToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
			this.FichierToolStripMenuItem.Text = "Fichier";
			//
			//OuviirUnFichierDeliciousToolStripMenuItem
			//
			this.OuviirUnFichierDeliciousToolStripMenuItem.Name = "OuviirUnFichierDeliciousToolStripMenuItem";
			this.OuviirUnFichierDeliciousToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.OuviirUnFichierDeliciousToolStripMenuItem.Text = "Ouviir un fichier Delicious...";
			//
			//QuitterToolStripMenuItem
			//
			this.QuitterToolStripMenuItem.Name = "QuitterToolStripMenuItem";
			this.QuitterToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
			this.QuitterToolStripMenuItem.Text = "Quitter";
			//
			//ToolStripMenuItem1
			//
			this.ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.AProposToolStripMenuItem});
			this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
			this.ToolStripMenuItem1.Size = new System.Drawing.Size(24, 20);
			this.ToolStripMenuItem1.Text = "?";
			//
			//AProposToolStripMenuItem
			//
			this.AProposToolStripMenuItem.Name = "AProposToolStripMenuItem";
			this.AProposToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
			this.AProposToolStripMenuItem.Text = "A propos";
			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(831, 538);
			this.Controls.Add(this.LinkLabel1);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.StatusStrip1);
			this.Controls.Add(this.MenuStrip1);
			this.Controls.Add(this.ListBox1);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.DataGridView1);
			this.MainMenuStrip = this.MenuStrip1;
			this.Name = "Form1";
			this.Text = "DeliciousToEvernote 0.3";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			((System.ComponentModel.ISupportInitialize)this.DataGridView1).EndInit();
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal virtual OpenFileDialog OpenFileDialog1 {
			get { return _OpenFileDialog1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _OpenFileDialog1 = value; }
		}
		private OpenFileDialog _OpenFileDialog1;

		internal virtual DataGridView DataGridView1 {
			get { return _DataGridView1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler dirtyHandler = this.dataGridView1_CurrentCellDirtyStateChanged;
				DataGridViewCellEventHandler valueHandler = this.dataGridView1_CellValueChanged;
				if (_DataGridView1 != null) {
					_DataGridView1.CurrentCellDirtyStateChanged -= dirtyHandler;
					_DataGridView1.CellValueChanged -= valueHandler;
				}
				_DataGridView1 = value;
				if (_DataGridView1 != null) {
					_DataGridView1.CurrentCellDirtyStateChanged += dirtyHandler;
					_DataGridView1.CellValueChanged += valueHandler;
				}
			}
		}
		private DataGridView _DataGridView1;

		internal virtual Button Button1 {
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = this.Button1_Click;
				if (_Button1 != null) {
					_Button1.Click -= handler;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += handler;
				}
			}
		}
		private Button _Button1;

		internal virtual Button Button2 {
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = this.Button2_Click;
				if (_Button2 != null) {
					_Button2.Click -= handler;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += handler;
				}
			}
		}
		private Button _Button2;

		internal virtual ListBox ListBox1 {
			get { return _ListBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ListBox1 = value; }
		}
		private ListBox _ListBox1;

		internal virtual StatusStrip StatusStrip1 {
			get { return _StatusStrip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _StatusStrip1 = value; }
		}
		private StatusStrip _StatusStrip1;

		internal virtual ToolStripStatusLabel ToolStripStatusLabel1 {
			get { return _ToolStripStatusLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripStatusLabel1 = value; }
		}
		private ToolStripStatusLabel _ToolStripStatusLabel1;

		internal virtual Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private Label _Label1;

		internal virtual SaveFileDialog SaveFileDialog1 {
			get { return _SaveFileDialog1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _SaveFileDialog1 = value; }
		}
		private SaveFileDialog _SaveFileDialog1;

		internal virtual LinkLabel LinkLabel1 {
			get { return _LinkLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _LinkLabel1 = value; }
		}
		private LinkLabel _LinkLabel1;

		internal virtual MenuStrip MenuStrip1 {
			get { return _MenuStrip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MenuStrip1 = value; }
		}
		private MenuStrip _MenuStrip1;

		internal virtual ToolStripMenuItem FichierToolStripMenuItem {
			get { return _FichierToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _FichierToolStripMenuItem = value; }
		}
		private ToolStripMenuItem _FichierToolStripMenuItem;

		internal virtual ToolStripMenuItem QuitterToolStripMenuItem {
			get { return _QuitterToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = this.QuitterToolStripMenuItem_Click;
				if (_QuitterToolStripMenuItem != null) {
					_QuitterToolStripMenuItem.Click -= handler;
				}
				_QuitterToolStripMenuItem = value;
				if (_QuitterToolStripMenuItem != null) {
					_QuitterToolStripMenuItem.Click += handler;
				}
			}
		}
		private ToolStripMenuItem _QuitterToolStripMenuItem;

		internal virtual ToolStripMenuItem ToolStripMenuItem1 {
			get { return _ToolStripMenuItem1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripMenuItem1 = value; }
		}
		private ToolStripMenuItem _ToolStripMenuItem1;

		internal virtual ToolStripMenuItem AProposToolStripMenuItem {
			get { return _AProposToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = this.AProposToolStripMenuItem_Click;
				if (_AProposToolStripMenuItem != null) {
					_AProposToolStripMenuItem.Click -= handler;
				}
				_AProposToolStripMenuItem = value;
				if (_AProposToolStripMenuItem != null) {
					_AProposToolStripMenuItem.Click += handler;
				}
			}
		}
		private ToolStripMenuItem _AProposToolStripMenuItem;

		internal virtual ToolStripMenuItem OuviirUnFichierDeliciousToolStripMenuItem {
			get { return _OuviirUnFichierDeliciousToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = this.OuviirUnFichierDeliciousToolStripMenuItem_Click;
				if (_OuviirUnFichierDeliciousToolStripMenuItem != null) {
					_OuviirUnFichierDeliciousToolStripMenuItem.Click -= handler;
				}
				_OuviirUnFichierDeliciousToolStripMenuItem = value;
				if (_OuviirUnFichierDeliciousToolStripMenuItem != null) {
					_OuviirUnFichierDeliciousToolStripMenuItem.Click += handler;
				}
			}
		}
		private ToolStripMenuItem _OuviirUnFichierDeliciousToolStripMenuItem;
	}
}
