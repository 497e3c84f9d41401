// LORVAVEX framework: the system configuration (connection data) read from the configuration file.
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace LORVAVEX.PROCNASA.Classes
{
    /// <summary>
    /// Connection data of the satellite. <see cref="Read"/> loads it from "&lt;appKey&gt;.xml" in the
    /// given folder: one element per property, named as the property, e.g.
    /// &lt;Lorvavex&gt;&lt;SystemConnectionString&gt;...&lt;/SystemConnectionString&gt;&lt;/Lorvavex&gt;.
    /// The launcher then fills the CONN_STRING_* copies and, on a project switch, every field.
    /// </summary>
    public class CLS_Config99
    {
        private readonly string appKey;
        private readonly string path;

        public CLS_Config99(string appKey, string path)
        {
            this.appKey = appKey;
            this.path = path;
        }

        public string SystemConnectionString { get; set; }
        public string EstuderConnectionString { get; set; }
        public string PassConnectionString { get; set; }
        public string CONN_STRING_SIST { get; set; }
        public string CONN_STRING_PASS { get; set; }
        public string CONN_STRING_BOOK { get; set; }
        public string CLAVE_SISTEMA { get; set; }
        public string ProjectName { get; set; }
        public string ProjectCode { get; set; }
        public string DbSystem { get; set; }
        public string DbPass { get; set; }
        public string DbEstuder { get; set; }
        public string Server { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string LicenseCode { get; set; }
        public string LicenseObjectId { get; set; }
        public string LicenseSerial { get; set; }

        /// <summary>Full name of the configuration file that <see cref="Read"/> loads.</summary>
        public string FileName
        {
            get { return System.IO.Path.Combine(path ?? AppDomain.CurrentDomain.BaseDirectory, appKey + ".xml"); }
        }

        /// <summary>
        /// Loads every property named by an element of the configuration file. A missing file
        /// throws, and the launcher returns that message.
        /// </summary>
        public void Read()
        {
            if (!File.Exists(FileName))
            {
                throw new FileNotFoundException(string.Format("No se encontró el archivo de configuración {0}", FileName), FileName);
            }
            foreach (XElement element in XDocument.Load(FileName).Root.Elements())
            {
                PropertyInfo property = GetType().GetProperty(element.Name.LocalName);
                if (property != null && property.CanWrite)
                {
                    property.SetValue(this, element.Value.Trim(), null);
                }
            }
        }
    }
}
