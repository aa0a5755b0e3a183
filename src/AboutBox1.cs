using System.Reflection;
using System.Windows.Forms;

namespace EvbeRia
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly addIn = Assembly.GetExecutingAssembly();
            // A missing product attribute makes GetCustomAttribute return null, and reading
            // Product then throws.
            this.labelProductName.Text = addIn.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.Text = "About " + this.labelProductName.Text;
            this.labelVersion.Text = "Version " + addIn.GetName().Version;
            this.labelCopyright.Text = addIn.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            this.labelCompanyName.Text = addIn.GetCustomAttribute<AssemblyCompanyAttribute>().Company;
            this.textBoxDescription.Text = addIn.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
