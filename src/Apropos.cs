using System.Reflection;
using System.Windows.Forms;

namespace DeliciousToEvernote
{
	//
	//* Boîte à propos
	//
	public partial class Apropos : Form
	{
		public Apropos()
		{
			InitializeComponent();
			// Le nom et la version sont lus dans l'assembly
			AssemblyName name = GetType().Assembly.GetName();
			Label1.Text = name.Name + "\r\nVersion " + name.Version.ToString(2);
		}
	}
}
