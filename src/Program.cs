/*
 * Starts the application by running the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace DeliciousToEvernote
{
	//
	//* Point d'entrée de l'application
	//
	static class Program
	{
		/// <summary>
		/// Windows Forms requires a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
