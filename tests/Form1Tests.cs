/*
 * Runs the real program through its entry point and checks its tasks from the outside: opening a
 * Delicious export, ticking links, exporting them to an ENEX file, the About box and quitting. Run
 * drives everything: a WinForms timer answers each modal dialog with the next queued answer, in
 * the order the dialogs appear, then plays the steps on the main window one at a time and closes
 * it when they run out. Choose, Read and Cancel are the answers; Tick, Menu, Grid, List and Status
 * reach into the window by control name. Parallel runs are turned off because
 * Application.OpenForms is shared by every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeliciousToEvernote.Tests
{
	//
	//* Les tâches du programme, jouées sur le programme lancé par son Main
	//
	public class Form1Tests
	{
		/// <summary>
		/// Three links: the first has an ampersand in its URL and an underscore in a tag, and the
		/// last has no DD note.
		/// </summary>
		const string Export =
			"<!DOCTYPE NETSCAPE-Bookmark-file-1>\n" +
			"<META HTTP-EQUIV=\"Content-Type\" CONTENT=\"text/html; charset=UTF-8\">\n" +
			"<TITLE>Bookmarks</TITLE>\n<H1>Bookmarks</H1>\n<DL><p>\n" +
			"<DT><A HREF=\"http://example.com/search?q=mono&lang=fr\" ADD_DATE=\"1290000000\" PRIVATE=\"0\" TAGS=\"dev,open_source\">Recherche</A>\n" +
			"<DD>Une note\n" +
			"<DT><A HREF=\"http://example.org/news\" ADD_DATE=\"1290000001\" PRIVATE=\"0\" TAGS=\"news\">Nouvelles</A>\n" +
			"<DD>Autre note\n" +
			"<DT><A HREF=\"http://example.net/wiki\" ADD_DATE=\"1290000002\" PRIVATE=\"1\" TAGS=\"wiki\">Wiki</A>\n" +
			"</DL><p>\n";

		/// <summary>
		/// xUnit builds a new instance for each test, so each test writes its files into its own
		/// random temporary folder.
		/// </summary>
		readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

		[Fact]
		public void StartOpensTheFileDialogOverTheWindow()
		{
			string title = null;
			bool shown = false;
			// Only the startup open dialog is answered, by cancelling it; with no steps, Run's
			// default step then closes the window.
			Form1 form = Run(new Action<Form>[] { d => { title = d.Text; shown = Application.OpenForms.OfType<Form1>().Single().Visible; Cancel(d); } });
			Assert.Equal("Ouvrir un fichier Delicious", title);
			Assert.True(shown);
			Assert.Equal("DeliciousToEvernote 0.3", form.Text);
		}

		[Fact]
		public void OpenListsTheLinks()
		{
			string other = Write("other.html", "<DL><p>\n<DT><A HREF=\"http://example.org/other\" ADD_DATE=\"1290000000\" PRIVATE=\"0\" TAGS=\"x\">Autre</A>\n</DL><p>\n");
			// The first answer serves the dialog shown at startup, and the second serves the one
			// opened again from the menu.
			Run(new[] { Choose(Write("links.html", Export)), Choose(other) }, form =>
			{
				DataGridView grid = Grid(form);
				Assert.Equal(new[] { "Url", "Titre", "Tags", "Note", "Importer" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
				Assert.Equal(3, grid.Rows.Count);
				// Underscores in tags are expected to become spaces, and the unticked Importer
				// cell holds null.
				Assert.Equal(new object[] { "http://example.com/search?q=mono&lang=fr", "Recherche", "dev,open source", "Une note", null }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
				Assert.Equal("Autre note", grid.Rows[1].Cells[3].Value);
				Assert.True(form.Controls["Button1"].Enabled);
				// Un autre fichier, ouvert après avoir tout coché, repart d'une sélection vide
				((Button)form.Controls["Button1"]).PerformClick();
				// Menu blocks until the modal dialog is answered, so the asserts after it see the
				// second file already loaded.
				Menu(form, "Fichier", "Ouviir un fichier Delicious...");
				Assert.Equal(1, grid.Rows.Count);
				Assert.Empty(List(form).Items);
				Assert.Equal("Aucun lien sélectionné", Status(form));
				Assert.Equal("Tout cocher", form.Controls["Button1"].Text);
				Assert.False(form.Controls["Button2"].Enabled);
				((Button)form.Controls["Button1"]).PerformClick();
				Assert.Equal(true, grid.Rows[0].Cells[4].Value);
			});
		}

		[Fact]
		public void TickingOneLinkFollowsTheList()
		{
			Run(new[] { Choose(Write("links.html", Export)) }, form =>
			{
				// Ticking row 1 alone puts only that row's URL in the list.
				Tick(form, 1, true);
				Assert.Equal(new object[] { "http://example.org/news" }, List(form).Items.Cast<object>());
				Assert.Equal("1 lien(s) sélectionné(s)", Status(form));
				Assert.True(form.Controls["Button2"].Enabled);
				Tick(form, 1, false);
				Assert.Empty(List(form).Items);
				Assert.Equal("0 lien(s) sélectionné(s)", Status(form));
				Assert.False(form.Controls["Button2"].Enabled);
			});
		}

		[Fact]
		public void TickAllThenUntickAll()
		{
			Run(new[] { Choose(Write("links.html", Export)) }, form =>
			{
				Button button = (Button)form.Controls["Button1"];
				button.PerformClick();
				Assert.All(Grid(form).Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells[4].Value));
				Assert.Equal(3, List(form).Items.Count);
				Assert.Equal("3 lien(s) sélectionné(s)", Status(form));
				Assert.Equal("Tout décocher", button.Text);
				button.PerformClick();
				Assert.All(Grid(form).Rows.Cast<DataGridViewRow>(), r => Assert.Equal(false, r.Cells[4].Value));
				Assert.Empty(List(form).Items);
				Assert.Equal("Tout cocher", button.Text);
			});
		}

		[Fact]
		public void ExportWritesOneNotePerTickedRow()
		{
			string enex = Path.Combine(folder, "notes.enex");
			string message = null;
			// The answers are used in order: the startup file, the ENEX path for the save dialog,
			// then the success message, which is read and closed.
			Run(new[] { Choose(Write("links.html", Export)), Choose(enex), d => message = Read(d) }, form =>
			{
				Tick(form, 0, true);
				Tick(form, 2, true);
				((Button)form.Controls["Button2"]).PerformClick();
				// After the export, the list still holds the ticked URLs in row order.
				Assert.Equal(new object[] { "http://example.com/search?q=mono&lang=fr", "http://example.net/wiki" }, List(form).Items.Cast<object>());
			});
			Assert.Contains("Export réussi !", message);
			string text = File.ReadAllText(enex);
			// The raw text is searched so that the ampersand is seen escaped as &amp;.
			Assert.Contains("<source-url>http://example.com/search?q=mono&amp;lang=fr</source-url>", text);
			var notes = System.Xml.Linq.XDocument.Parse(text).Root.Elements("note").ToList();
			Assert.Equal(new[] { "Recherche", "Wiki" }, notes.Select(n => (string)n.Element("title")));
			Assert.Equal(new[] { "dev", "open source" }, notes[0].Elements("tag").Select(t => (string)t));
			Assert.Contains("<div>Une note</div>", (string)notes[0].Element("content"));
			// The time of day is fixed, and the eight date digits are matched loosely.
			Assert.Matches("^[0-9]{8}T210225Z$", (string)notes[0].Element("created"));
			Assert.Equal("http://example.net/wiki", (string)notes[1].Element("note-attributes").Element("source-url"));
		}

		[Fact]
		public void QuitEndsTheProgram()
		{
			bool closed = false;
			// Closing from the menu disposes the window before the step returns, so IsDisposed is
			// read inside the step.
			Run(new[] { Choose(Write("links.html", Export)) }, form => { Menu(form, "Fichier", "Quitter"); closed = form.IsDisposed; });
			Assert.True(closed);
		}

		[Fact]
		public void AboutShowsNameAndVersionAndClosesWithOk()
		{
			string text = null;
			bool open = true;
			// The About box is modal: the queued Read answer takes its text and presses OK, and
			// only then does Menu return to the visibility check.
			Run(new[] { Choose(Write("links.html", Export)), d => text = Read(d) }, form =>
			{
				Menu(form, "?", "A propos");
				open = Application.OpenForms.OfType<Apropos>().Any(f => f.Visible);
			});
			Assert.Contains("DeliciousToEvernote", text);
			Assert.Contains("Version 0.3", text);
			Assert.False(open);
		}

		[Fact]
		public void FileWithoutLinksWarnsThenClosesTheWindow()
		{
			string warning = null;
			// The empty file is opened from the menu, its warning is read, and the window is
			// expected to close on its own, so Run returns a disposed form.
			Form1 form = Run(new[] { Choose(Write("links.html", Export)), Choose(Write("empty.html", "<DL><p>\n</DL><p>\n")), d => warning = Read(d) },
				f => Menu(f, "Fichier", "Ouviir un fichier Delicious..."));
			Assert.Contains("Raccourcis Internet introuvables", warning);
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void CancelKeepsTheLinks()
		{
			// Cancelling the second open dialog must leave the three links that are already
			// loaded.
			Run(new[] { Choose(Write("links.html", Export)), Cancel }, form =>
			{
				Menu(form, "Fichier", "Ouviir un fichier Delicious...");
				Assert.Equal(3, Grid(form).Rows.Count);
			});
		}

		[Fact]
		public void OpenReadsEachLinkOnItsOwn()
		{
			// The middle link has neither TAGS nor DD, and the test expects empty strings there
			// instead of values from its neighbours.
			string file = Write("links.html",
				"<DL><p>\n" +
				"<DT><A HREF=\"http://en.example.org/wiki/Foo_(bar)\" ADD_DATE=\"1290000000\" PRIVATE=\"0\" TAGS=\"wiki\">Foo (bar)</A>\n" +
				"<DD>About foo\n" +
				"<DT><A HREF=\"http://example.org/notags\" ADD_DATE=\"1290000001\" PRIVATE=\"0\">Note</A>\n" +
				"<DT><A HREF=\"http://example.net/last\" ADD_DATE=\"1290000002\" PRIVATE=\"0\" TAGS=\"last_one\">Last Note</A>\n" +
				"<DD>Last note\n" +
				"</DL><p>\n");
			Run(new[] { Choose(file) }, form =>
			{
				DataGridView grid = Grid(form);
				Assert.Equal(new[] { "http://en.example.org/wiki/Foo_(bar)", "http://example.org/notags", "http://example.net/last" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
				Assert.Equal(new[] { "wiki", "", "last one" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
				Assert.Equal(new[] { "About foo", "", "Last note" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
			});
		}

		string Write(string name, string content)
		{
			string path = Path.Combine(folder, name);
			File.WriteAllText(path, content);
			return path;
		}

		//
		//* Lance le programme par son Main. Un Timer répond dans l'ordre aux dialogues modaux,
		//* puis joue les étapes sur la fenêtre, et la ferme à la fin.
		//
		static Form1 Run(Action<Form>[] answers, params Action<Form1>[] steps)
		{
			Queue<Action<Form>> dialogs = new Queue<Action<Form>>(answers);
			Queue<Action<Form1>> actions = new Queue<Action<Form1>>(steps);
			Form1 form = null;
			Exception error = null;
			bool busy = false;
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += (sender, e) =>
			{
				// The main window is captured once, on the first tick after it exists, and is kept
				// even after it is disposed.
				form = form ?? Application.OpenForms.OfType<Form1>().FirstOrDefault(f => !f.IsDisposed);
				// The last visible modal form is the innermost dialog, so answers go to the dialog
				// that is blocking.
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
				if (dialog != null)
				{
					// A modal dialog with no queued answer is closed, so an extra dialog cannot
					// stall the test.
					if (dialogs.Count > 0)
						dialogs.Dequeue()(dialog);
					else
						dialog.Close();
				}
				else if (form != null && !busy)
				{
					// busy stops a second step from being queued while one is still running, for
					// example while it waits on a modal dialog.
					busy = true;
					Action<Form1> step = actions.Count > 0 ? actions.Dequeue() : f => f.Close();
					// Hors du Tick, pour que le Timer réponde aux dialogues que l'étape ouvre
					form.BeginInvoke((Action)(() =>
					{
						// Only the first exception is kept, because later failures often follow
						// from it.
						try { step(form); } catch (Exception ex) { error = error ?? ex; }
						busy = false;
					}));
				}
			};
			timer.Start();
			// The entry point runs on the test thread and returns once its message loop ends,
			// which happens after the last step closes the window.
			typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
			timer.Dispose();
			if (error != null)
				ExceptionDispatchInfo.Capture(error).Throw();
			return form;
		}

		// Un dialogue de fichier : le chemin est tapé dans son nom de fichier, puis validé
		static Action<Form> Choose(string path)
		{
			return dialog =>
			{
				// The first ComboBox with DropDown style is taken as the dialog's file-name field.
				dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				dialog.AcceptButton.PerformClick();
			};
		}

		// Le texte d'un message ou de la boîte à propos, qui est ensuite fermé par son bouton OK
		static string Read(Form dialog)
		{
			// The title, each child control's text and, if the dialog type declares it, the
			// private msgbox_text field are joined. When the field is missing, ?. gives null, and
			// the concatenation turns that into an empty string.
			string text = dialog.Text + "\n" + string.Join("\n", dialog.Controls.Cast<Control>().Select(c => c.Text)) + "\n" + dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog);
			dialog.AcceptButton.PerformClick();
			return text;
		}

		static void Cancel(Form dialog)
		{
			dialog.CancelButton.PerformClick();
		}

		// Coche ou décoche comme un clic sous Mono : la case change en édition, puis la cellule courante change
		static void Tick(Form1 form, int row, bool value)
		{
			DataGridView grid = Grid(form);
			// Column 4 is the Importer check box.
			grid.CurrentCell = grid.Rows[row].Cells[4];
			grid.BeginEdit(false);
			((DataGridViewCheckBoxCell)grid.CurrentCell).EditingCellFormattedValue = value;
			// Moving the current cell off the box commits the edit; without this the value would
			// stay in edit mode and the form would not react.
			grid.CurrentCell = grid.Rows[row].Cells[0];
		}

		static void Menu(Form form, string menu, string item)
		{
			// First throws when the menu text is not found exactly, which fails the test.
			ToolStripMenuItem top = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(m => m.Text == menu);
			top.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick();
		}

		static DataGridView Grid(Form form)
		{
			// Controls are looked up by their designer names, and the cast fails if the control
			// has another type.
			return (DataGridView)form.Controls["DataGridView1"];
		}

		static ListBox List(Form form)
		{
			return (ListBox)form.Controls["ListBox1"];
		}

		static string Status(Form form)
		{
			// The selection count is shown in the first item of the status strip.
			return ((StatusStrip)form.Controls["StatusStrip1"]).Items[0].Text;
		}
	}
}
