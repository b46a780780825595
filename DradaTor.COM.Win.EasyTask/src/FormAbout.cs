/*
 * Shows the product's name and version, both read from this assembly, whose version is the one that Check for
 * Update compares with the server's latest.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DradaTor.COM.Win.EasyTask
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            labelProduct.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            labelVersion.Text = "Version " + assembly.GetName().Version.ToString();
        }
    }
}
