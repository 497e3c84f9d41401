// ContaNET: the form "Importar XLS" (xCNC110013, option CN01 with parameters), which the first commit
// opens but does not hold: the import of xCNC110010, which the launcher may start AUTOSTART (IsAutomatic)
// with the answer to "overwrite" (Overwrite) and a log (SaveLog).
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LORVAVEX.PROCNASA;

namespace LORVAVEX.MINETRA.Satelites.ContaNET.WinForms.Forms
{
    public class xCNC110013 : xCNC110010
    {
        private readonly StringBuilder log = new StringBuilder();

        public xCNC110013()
        {
            Name = "xCNC110013";
            Text = "Importar XLS";
            Shown += new EventHandler(xCNC110013_Shown);
            FormClosed += new FormClosedEventHandler(xCNC110013_FormClosed);
        }

        /// <summary>Started with AUTOSTART: the import runs without waiting for the user.</summary>
        public bool IsAutomatic { get; set; }

        /// <summary>Existing data is overwritten.</summary>
        public bool Overwrite { get; set; }

        /// <summary>A log of the import is saved.</summary>
        public bool SaveLog { get; set; }

        /// <summary>
        /// AUTOSTART: every period that has files in PathArchivosXML ({RFC}{yyyy}{MM}CT_*.xls, ...BL_*,
        /// ...PL_*) is imported, oldest first, without any dialog; then the form closes.
        /// </summary>
        private void xCNC110013_Shown(object sender, EventArgs e)
        {
            if (!IsAutomatic || IsDisposed)
                return;

            try
            {
                if (ConfigGralContaNETinfo != null && !string.IsNullOrWhiteSpace(ConfigGralContaNETinfo.PathArchivosXML))
                {
                    Regex fileName = new Regex("^" + Regex.Escape(RFCcliente) + @"(\d{4})(\d{2})(CT|BL|PL)_", RegexOptions.IgnoreCase);
                    var periodos = Directory.GetFiles(Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML), RFCcliente + "*_*.xls")
                        .Select(f => fileName.Match(Path.GetFileName(f))).Where(m => m.Success)
                        .Select(m => new { Anio = int.Parse(m.Groups[1].Value), Mes = int.Parse(m.Groups[2].Value) })
                        .Distinct().OrderBy(p => p.Anio).ThenBy(p => p.Mes).ToList();

                    if (periodos.Count == 0)
                        Avisar("No se encontraron archivos para importar en: " + ConfigGralContaNETinfo.PathArchivosXML);

                    foreach (var periodo in periodos)
                    {
                        bEnableEvents = false;
                        AniolookUpEdit.EditValue = periodo.Anio;
                        MeslookUpEdit.EditValue = periodo.Mes;
                        bEnableEvents = true;

                        log.AppendLine(string.Format("Periodo: Mes {0} y Anio {1}", periodo.Mes, periodo.Anio));
                        PreloadFilesFromDefaultPath();
                        ExecuteImportProcess();
                        MostrarMensajes();
                    }
                }
            }
            catch (Exception ex)
            {
                Avisar("xCNC110013_Shown: " + ex.Message);
            }
            finally
            {
                bEnableEvents = true;
                Close();
            }
        }

        /// <summary>SaveLog: the messages of the run in {PathArchivosXML}/{RFC}_ImportLog_{yyyyMMddHHmmss}.txt.</summary>
        private void xCNC110013_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!IsAutomatic || !SaveLog || log.Length == 0)
                return;

            string folder = ConfigGralContaNETinfo != null && !string.IsNullOrWhiteSpace(ConfigGralContaNETinfo.PathArchivosXML)
                ? Funciones.mod_path_(ConfigGralContaNETinfo.PathArchivosXML) : Application.StartupPath;
            File.WriteAllText(Path.Combine(folder, string.Format("{0}_ImportLog_{1:yyyyMMddHHmmss}.txt", RFCcliente, DateTime.Now)), log.ToString(), Encoding.UTF8);
        }

        protected override bool Preguntar(string pregunta, bool sobrescribir)
        {
            if (!IsAutomatic)
                return base.Preguntar(pregunta, sobrescribir);

            bool respuesta = sobrescribir && Overwrite;
            log.AppendLine(pregunta + " " + (respuesta ? "Sí" : "No"));
            return respuesta;
        }

        protected override void Avisar(string mensaje)
        {
            if (IsAutomatic)
                log.AppendLine(mensaje);
            else
                base.Avisar(mensaje);
        }

        protected override void MostrarMensajes()
        {
            if (!IsAutomatic)
            {
                base.MostrarMensajes();
                return;
            }

            log.AppendLine("CATÁLOGO: " + msjeCatalogo.TrimStart('\r', '\n'));
            log.AppendLine("BALANZA: " + msjeBalanza.TrimStart('\r', '\n'));
            log.AppendLine("PÓLIZAS: " + msjePolizas.TrimStart('\r', '\n'));
        }
    }
}
