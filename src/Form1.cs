using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DeliciousToEvernote
{
	//
	//* Formulaire de saisie principal
	//* @version     0.3
	//
	public partial class Form1 : Form
	{
		private List<string> collUrl;
		private List<string> collTitle;
		private bool flag_toutCocher;
		
		//
		//* Instanciation du formulaire
		//
		public Form1()
		{
			Load += new System.EventHandler(this.Form1_Load);
			collUrl = new List<string>();
			collTitle = new List<string>();
			flag_toutCocher = false;
			// Cet appel est requis par le Concepteur Windows Form.
			InitializeComponent();
		}
		
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// The form is shown first so that the file dialog opens over a visible window.
			this.Show();
			OpenFile();
		}
		
		//
		//* Ouviir le fichier HTML de Delicious
		//
		public void OpenFile()
		{
			// Déclaration des variables
			string str;				// Le contenu du fichier
			Regex reHref;				// Regex Url
			Regex reTitle;				// Regex titre du lien
			Regex reTags;				// Regex des tags
			String sUrl, sTitle, sTags, sDescription, sFile;
			MatchCollection collHref;		// Collection des liens (Url)
			MatchCollection collTitle2;	// Collection des titres
			MatchCollection collTags;		// Collection des tags d'un lien
			DataGridViewCheckBoxColumn chkbox;
			int i;
			
			// Choix du Fichier Delicious
			OpenFileDialog1.Title = "Ouvrir un fichier Delicious";
			OpenFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			OpenFileDialog1.Filter = "Fichier Delicious (*.html)|*.html";
			OpenFileDialog1.Multiselect = false;
			OpenFileDialog1.CheckFileExists = true;
			OpenFileDialog1.ValidateNames = true;
			OpenFileDialog1.AddExtension = true;
			OpenFileDialog1.FileName = "";
			
			// Ouvrir le fichier
			if (OpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// On Vide le DataGridView et la sélection du fichier précédent
				DataGridView1.Rows.Clear();
				ListBox1.Items.Clear();
				collUrl.Clear();
				flag_toutCocher = false;
				Button1.Text = "Tout cocher";
				Button2.Enabled = false;
				ToolStripStatusLabel1.Text = "Aucun lien sélectionné";
				
				// Lire le fichier
				sFile = System.IO.Path.GetFullPath(OpenFileDialog1.FileName);
				str = System.IO.File.ReadAllText(sFile);
				
				// Remplacer les caractères qui pourrait poser problèmes
				str = str.Replace("|", "%tv%"); 
				str = str.Replace("(", "%po%");
				str = str.Replace(")", "%pf%");
				
				// Trouver les URL
				reHref = new Regex("HREF=\"([\\S\\s^\"]*?)\"");
				collHref = reHref.Matches(str);
				DataGridView1.ColumnCount = 4;
				DataGridView1.Columns[0].Name = "Url";
				DataGridView1.Columns[1].Name = "Titre";
				DataGridView1.Columns[2].Name = "Tags";
				DataGridView1.Columns[3].Name = "Note";
				// On affiche la checkbox
				DataGridView1.Columns[0].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
				DataGridView1.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
				DataGridView1.Columns[2].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
				DataGridView1.Columns[3].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
				DataGridView1.Columns[0].ReadOnly = true;
				DataGridView1.Columns[1].ReadOnly = true;
				DataGridView1.Columns[2].ReadOnly = true;
				DataGridView1.Columns[3].ReadOnly = true;
				chkbox = new DataGridViewCheckBoxColumn();
				DataGridView1.Columns.Add(chkbox);
				DataGridView1.Columns[4].Name = "Importer";
				
				// Trouver les titres
				reTitle = new Regex("(HREF=)([\\S\\s^]*?)>([\\S\\s^]*?)</A>");
				collTitle2 = reTitle.Matches(str);
				reTags = new Regex("TAGS=\"([\\S\\s^\"]*?)\"");
				
				// The HREF and title lists are read with the same index; the TAGS and the note of a
				// link are read from its own title match, since a link may have none.
				for (i = 0; i <= collHref.Count - 1; i++)
				{
					// On ajoute les titres dans le Datagrid
					sUrl = reHref.Split(collHref[i].Value)[1];
					// Regex.Split keeps captured groups in its result. Splitting a full match of
					// reTitle gives ["", "HREF=", attributes, title, ""], so index 3 is the link
					// text. In the same way, index 1 of reHref and reTags is the quoted value.
					sTitle = reTitle.Split(collTitle2[i].Value)[3];
					
					// Les tags
					collTags = reTags.Matches(collTitle2[i].Value);
					if (collTags.Count > 0)
					{
						sTags = reTags.Split(collTags[0].Value)[1];
					}
					else
					{
						sTags = "";
					}
					sTags = sTags.Replace("_", " ");
					
					// La description
					Regex re = new Regex("(" + Regex.Escape(collTitle2[i].Value) + "\\n<DD>)([\\S\\s^]*?)(\\n<DT>|\\n</DL>)");
					MatchCollection c = re.Matches(str);
					if (c.Count > 0)
					{
						sDescription = re.Split(c[0].Value)[2];
					}
					else
					{
						sDescription = "";
					}
					
					// On remet les caractères spéciaux
					sTitle = Strings.Replace(sTitle, "&#039;", "'");
					sTitle = sTitle.Replace("%po%", "(");
					sTitle = sTitle.Replace("%pf%", ")");
					sTitle = sTitle.Replace("%tv%", "|");
					sDescription = sDescription.Replace("%po%", "(");
					sDescription = sDescription.Replace("%pf%", ")");
					sDescription = sDescription.Replace("%tv%", "|");
					sUrl = sUrl.Replace("%po%", "(");
					sUrl = sUrl.Replace("%pf%", ")");
					sUrl = sUrl.Replace("%tv%", "|");
					sTags = sTags.Replace("%po%", "(");
					sTags = sTags.Replace("%pf%", ")");
					sTags = sTags.Replace("%tv%", "|");
					
					// Links with an empty title are left out of the grid. The "check all" button
					// is still enabled for them.
					if (sTitle != "")
					{
						// Poputation du DataGridView
						DataGridView1.Rows.Add(sUrl, sTitle, sTags, sDescription);
					}
					Button1.Enabled = true;
				}
				
				// Si Vide
				if (DataGridView1.Rows.Count == 0)
				{
					Interaction.MsgBox("Ce fichier ne contient pas de liens ou n'est pas un fichier d'exportation de liens valide.\r\nVeuillez sélectionner un fichier Delicious valide.", MsgBoxStyle.Exclamation, "Raccourcis Internet introuvables");
					// The form is disposed and closed when the chosen file gave no rows.
					Dispose();
					Close();
				}
			}
		}
		
		//
		//* Cocher ou décocher une case à cocher
		//
		public void dataGridView1_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
		{
			if (DataGridView1.IsCurrentCellDirty)
			{
				// Committing at once makes a checkbox click raise CellValueChanged right away,
				// instead of only when the cell loses focus.
				DataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
			
		}
		
		//
		//* Validation cochage validation
		//
		public void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (DataGridView1.Columns[e.ColumnIndex].Name == "Importer")
			{
				// This also fires for each row that Button1_Click sets, so the list follows a bulk
				// check or uncheck. Remove takes out only the first equal URL, so two rows with
				// the same URL share one entry.
				bool valeur = Conversions.ToBoolean(DataGridView1.Rows[e.RowIndex].Cells[4].Value);
				string url = Conversions.ToString(DataGridView1.Rows[e.RowIndex].Cells[0].Value);
				if (valeur)
				{
					ListBox1.Items.Add(url);
					collUrl.Add(url);
				}
				else
				{
					ListBox1.Items.Remove(url);
					collUrl.Remove(url);
				}
				
				ToolStripStatusLabel1.Text = ListBox1.Items.Count.ToString() + " lien(s) sélectionné(s)";
				DataGridView1.Invalidate();
				
				if (ListBox1.Items.Count == 0)
				{
					Button2.Enabled = false;
				}
				else
				{
					Button2.Enabled = true;
				}
			}
		}
		
		//
		//* Tout cocher ou décocher
		//
		private void Button1_Click(object sender, System.EventArgs e)
		{
			// flag_toutCocher switches between checking and unchecking every row. Each change goes
			// through dataGridView1_CellValueChanged, which updates the list and the export
			// button.
			if (! flag_toutCocher)
			{
				foreach (DataGridViewRow dr in DataGridView1.Rows)
				{
					dr.Cells[4].Value = true;
				}
				flag_toutCocher = true;
				Button1.Text = "Tout décocher";
				Button2.Enabled = true;
			}
			else
			{
				foreach (DataGridViewRow dr in DataGridView1.Rows)
				{
					dr.Cells[4].Value = false;
				}
				flag_toutCocher = false;
				Button1.Text = "Tout cocher";
			}
		}
		
		//
		//* Lancer le Datagridview vers Evernote
		//
		private void Button2_Click(object sender, System.EventArgs e)
		{
			// Déclaration des variables
			if (ListBox1.Items.Count > 0)
			{
				SaveFileDialog1.Title = "Enregistrement d'un fichier Evernote";
				SaveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				SaveFileDialog1.Filter = "Fichier Evernote (*.enex)|*.enex";
				SaveFileDialog1.ValidateNames = true;
				SaveFileDialog1.AddExtension = true;
				SaveFileDialog1.FileName = "Evernote";
				if (SaveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// Sauvegarde du fichier au format Evernote
					string sPath = System.IO.Path.GetFullPath(SaveFileDialog1.FileName);
					ListBox1.Items.Clear();
					System.IO.StreamWriter file = new System.IO.StreamWriter(sPath, false, System.Text.Encoding.UTF8);
					DateTime timestamp = DateTime.Now;
					string time = timestamp.ToString("yyyyMMdd");
					// En tête du fichier
					file.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
					file.WriteLine("<!DOCTYPE en-export SYSTEM \"http://xml.evernote.com/pub/evernote-export.dtd\">");
					// The export date is today's yyyyMMdd followed by a fixed time of day,
					// "T210354Z". The same date goes in each note's created tag with "T210225Z".
					file.WriteLine("<en-export export-date=\"" + time + "T210354Z\" application=\"Evernote/Windows\" version=\"4.x\">");
					foreach (DataGridViewRow dr in DataGridView1.Rows)
					{
						// Only cells whose value equals true are exported. Cells never touched
						// hold null and are skipped.
						if (Operators.ConditionalCompareObjectEqual(dr.Cells[4].Value, true, false))
						{
							string s;
							string sTitle = Conversions.ToString(dr.Cells[1].Value);
							string sUrl = Conversions.ToString(dr.Cells[0].Value);
							string sNote = Conversions.ToString(dr.Cells[3].Value);
							// Only ampersands are escaped, and only in the source URL. The title
							// and the note are written as they stand.
							sUrl = sUrl.Replace("&", "&amp;");
							file.WriteLine("<note><title>" + sTitle + "</title><content><![CDATA[<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
							file.WriteLine("<!DOCTYPE en-note SYSTEM \"http://xml.evernote.com/pub/enml2.dtd\">");
							file.WriteLine("");
							s = "<en-note style=\"word-wrap: break-word; -webkit-nbsp-mode: space; -webkit-line-break: after-white-space;\">\n";
							s = s + sTitle + "\n";
							if (sNote != "")
							{
								s = s + "<div>" + sNote + "</div>";
							}
							s = s + "</en-note>]]></content><created>" + time + "T210225Z</created>";
							string sTag = "";
							string sTags = Conversions.ToString(dr.Cells[2].Value);
							if (sTags != "")
							{
								// Tags are split on commas into one tag element each. Underscores
								// were already turned into spaces when the file was read, so "a_b"
								// is exported as "a b".
								string[] t1 = Strings.Split(sTags, ",");
								foreach (string t in t1)
								{
									sTag = sTag + "<tag>" + t + "</tag>";
								}
							}
							
							s = s + sTag + "<note-attributes><source-url>" + sUrl + "</source-url></note-attributes></note>";
							file.WriteLine(s);
						}
					}
					file.WriteLine("</en-export>");
					file.Close();
					
					foreach (string sUrl in collUrl)
					{
						ListBox1.Items.Add(sUrl);
					}
					
					Interaction.MsgBox("Export réussi !", MsgBoxStyle.Information, null);
				}
			}
		}
		
		//
		//* Quitter l'application
		//
		private void QuitterToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		
		//
		//* Afficher la boîte à propos
		//
		private void AProposToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			DeliciousToEvernote.My.MyProject.Forms.Apropos.ShowDialog();
		}
		
		//
		//* Ouviir le fichier Deciious
		//
		private void OuviirUnFichierDeliciousToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			OpenFile();
		}
	}
	
}
