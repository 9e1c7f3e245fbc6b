/*
 * Fills the about dialog's title and version labels from the executing assembly's metadata, and
 * reuses the title as the window caption.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Education
{
    //окно о программе: название и версия из сборки
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly ThisAssembly = Assembly.GetExecutingAssembly();
            // Takes the first title attribute found on the assembly.
            labelTitle.Text = ((AssemblyTitleAttribute)ThisAssembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false)[0]).Title;
            labelVersion.Text = "Version " + ThisAssembly.GetName().Version;
            Text = "About " + labelTitle.Text;
        }
    }
}
