/*
 * Hosts a WPF user control whose constructor loads the Lync controls assembly and its
 * culture-specific resource assembly from the executable's folder, then builds the XAML while a
 * static AssemblyResolve handler returns those loaded assemblies. The handler is registered only
 * for the constructor's duration. The two static fields are shared by all instances and reassigned
 * on each construction.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Microsoft.Lync.Controls;

namespace UI
{
    /// <summary>
    /// Interaction logic for PeopleDisplay.xaml
    /// </summary>
    public partial class PeopleDisplay : UserControl
    {
        private static Assembly LyncControlsAssembly;
        private static Assembly LyncControlsResAssembly;

        /// <summary>
        /// The resources check must come first because that name also contains
        /// "Microsoft.Lync.Controls"; swapping the order would return the main assembly for
        /// resource requests.
        /// </summary>
        protected static Assembly AssemblyResolveEventHandler(object sender, ResolveEventArgs args) {            
            if (args != null && !string.IsNullOrWhiteSpace(args.Name))
            {
                if (args.Name.Contains("Microsoft.Lync.Controls.resources")) {
                    return LyncControlsResAssembly;
                } else if (args.Name.Contains("Microsoft.Lync.Controls"))
                {
                    return LyncControlsAssembly;
                }
            }
            return null;
        }

        public PeopleDisplay() {
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyResolveEventHandler);
            try {
                // CodeBase is a URI, so unescaping the path turns sequences such as %20 back into
                // spaces before the folder is taken.
                System.UriBuilder uri = new System.UriBuilder(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
                string executableDirectory = System.IO.Path.GetDirectoryName(System.Uri.UnescapeDataString(uri.Path));

                string path0 = System.IO.Path.Combine(executableDirectory, @"Microsoft.Lync.Controls.dll");
                if (File.Exists(path0)) {
                    LyncControlsAssembly = Assembly.LoadFrom(path0);
                }

                // For culture fr-FR this looks in the fr-FR subfolder.
                string path1 = System.IO.Path.Combine(executableDirectory, CultureInfo.CurrentCulture.Name, @"Microsoft.Lync.Controls.resources.dll");
                if (File.Exists(path1)) {
                    LyncControlsResAssembly = Assembly.LoadFrom(path1);
                } else {
                    //default to en-US 
                    string path2 = System.IO.Path.Combine(executableDirectory, "en-us", @"Microsoft.Lync.Controls.resources.dll");
                    if (File.Exists(path2)) {
                        LyncControlsResAssembly = Assembly.LoadFrom(path2);
                    }
                }

                // Runs after loading so the XAML's Lync references can resolve through the
                // handler.
                InitializeComponent();
            } catch {
                throw;
            } finally {
                // A new delegate for the same static method compares equal, so this removes the
                // earlier registration.
                AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(AssemblyResolveEventHandler);
            }
        }

    }
}
