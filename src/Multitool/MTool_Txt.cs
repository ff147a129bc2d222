/*
 * Looks up prompt strings by resource ID in an assembly named _Multitool_LP.dll, loaded from the
 * folder of the running assembly. The ResourceManager is static and built on the first lookup, so
 * every call shares it. Load and lookup errors are shown in a message box and are not thrown.
 */
using System;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

namespace Multitool
{
    class MTool_Txt
    {

        static ResourceManager resourceManager;

        public static string Get(string ID)
        {
            return new MTool_Txt().get(ID);
        }

        string get(string ID)
        {
            // If initResources fails, resourceManager stays null and GetString throws, and the
            // catch below turns that into a message box and the fallback text; the load is tried
            // again on the next call.
            if (resourceManager == null)
                initResources();

            try
            {
                return resourceManager.GetString(ID);
            }
            catch(Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Question);
            }

            // This is reached only after a lookup exception, and the ID is appended directly to
            // the fixed text.
            return "failed to load resource" + ID;
        }

        void initResources()
        {
            try
            {
                Assembly tmp_assembly = Assembly.UnsafeLoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\_Multitool_LP.dll");

                resourceManager = new ResourceManager("LP.Properties.Resources", tmp_assembly);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message,
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Question);
            }
        }
    }
}
