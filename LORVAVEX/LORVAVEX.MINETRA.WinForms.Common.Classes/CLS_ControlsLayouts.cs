// LORVAVEX framework: layouts of grids and dock managers, kept in files per user.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Grid;

namespace LORVAVEX.MINETRA.WinForms.Common.Classes
{
    /// <summary>
    /// Saves and restores the layout of a form's grid view or dock manager in
    /// "&lt;application data&gt;/LORVAVEX/Layouts/&lt;form&gt;.&lt;control&gt;.&lt;key&gt;.xml". Restoring a layout that was
    /// never saved leaves the control as it is.
    /// </summary>
    public static class CLS_ControlsLayouts
    {
        /// <summary>
        /// Built anew on every read from the current user's roaming application-data folder, so
        /// each Windows user keeps separate layouts. Reading it creates nothing, which is why both
        /// Save overloads call Directory.CreateDirectory first.
        /// </summary>
        public static string LayoutFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LORVAVEX", "Layouts"); }
        }

        public static string LayoutFile(string formName, string controlName, string key)
        {
            // The grid and dock-manager overloads build the same name from the same three parts,
            // so two controls on a form must differ in controlName or key to keep separate files.
            // For example, ("xEBC110014", "Docks", "Main") gives <application
            // data>/LORVAVEX/Layouts/xEBC110014.Docks.Main.xml.
            return Path.Combine(LayoutFolder, string.Format("{0}.{1}.{2}.xml", formName, controlName, key));
        }

        public static void SaveLayout(string formName, string controlName, string key, GridView view)
        {
            // CreateDirectory makes every missing level and does nothing when the folder already
            // exists; without it, the first save for a user would fail on the missing folder.
            Directory.CreateDirectory(LayoutFolder);
            view.SaveLayoutToXml(LayoutFile(formName, controlName, key));
        }

        public static void RestoreLayout(string formName, string controlName, string key, GridView view)
        {
            string file = LayoutFile(formName, controlName, key);
            if (File.Exists(file))
            {
                view.RestoreLayoutFromXml(file);
            }
        }

        /// <summary>Saves the visibility and size of each of the manager's panels, by name.</summary>
        public static void SaveLayout(string formName, string controlName, string key, DockManager manager)
        {
            Directory.CreateDirectory(LayoutFolder);
            // The file holds a DockManager root with one Panel element per panel, in the order of
            // manager.Panels. Visibility is written as the enum member's name, which the restore
            // side turns back with Enum.Parse.
            XElement root = new XElement("DockManager");
            foreach (DockPanel panel in manager.Panels)
            {
                // A panel with a null Name is written with an empty Name, so on restore it matches
                // only a panel whose Name is the empty string, not one whose Name is null.
                root.Add(new XElement("Panel",
                    new XAttribute("Name", panel.Name ?? string.Empty),
                    new XAttribute("Visibility", panel.Visibility),
                    new XAttribute("Width", panel.Width),
                    new XAttribute("Height", panel.Height)));
            }
            root.Save(LayoutFile(formName, controlName, key));
        }

        public static void RestoreLayout(string formName, string controlName, string key, DockManager manager)
        {
            string file = LayoutFile(formName, controlName, key);
            if (!File.Exists(file))
            {
                return;
            }
            // XElement.Load throws on a file that is not well-formed XML; nothing here catches it,
            // and no panel has been changed at that point.
            foreach (XElement element in XElement.Load(file).Elements("Panel"))
            {
                // Panels are matched by Name with FirstOrDefault. Elements whose name no panel has
                // are skipped, and panels missing from the file keep their state. When several
                // panels share a name, only the first one receives every matching element.
                DockPanel panel = manager.Panels.Cast<DockPanel>().FirstOrDefault(p => p.Name == (string)element.Attribute("Name"));
                if (panel != null)
                {
                    // A missing Visibility, Width or Height attribute, or a Visibility name the
                    // enum lacks, throws here. Panels handled earlier in the file keep the values
                    // already applied.
                    panel.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), (string)element.Attribute("Visibility"));
                    panel.Width = (int)element.Attribute("Width");
                    panel.Height = (int)element.Attribute("Height");
                }
            }
        }
    }
}
