// LORVAVEX framework: the project list kept in Projects.sys beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using LORVAVEX.MINETRA.CoreFoundation.CHK_NET.EntityObjects;

namespace LORVAVEX.MINETRA.CoreFoundation.Chk_Net.BusinessLayer
{
    /// <summary>
    /// Reads Projects.sys, the list of projects the satellite can switch to, from the program's
    /// folder. The file is the XML serialization of a list of <see cref="CLS_ProjectInfo"/>.
    /// </summary>
    public class CLS_Project
    {
        public static string FileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Projects.sys"); }
        }

        /// <summary>The projects of Projects.sys, or null when the file does not exist.</summary>
        public List<CLS_ProjectInfo> DeserializeProjects()
        {
            if (!File.Exists(FileName))
            {
                return null;
            }
            using (FileStream stream = File.OpenRead(FileName))
            {
                return (List<CLS_ProjectInfo>)new XmlSerializer(typeof(List<CLS_ProjectInfo>), new XmlRootAttribute("Projects")).Deserialize(stream);
            }
        }

        /// <summary>The project with this id, or null when it is not in Projects.sys.</summary>
        public CLS_ProjectInfo GetProjectFromSys(int id)
        {
            List<CLS_ProjectInfo> projects = DeserializeProjects();
            return projects == null ? null : projects.Find(p => p.Id == id);
        }
    }
}
