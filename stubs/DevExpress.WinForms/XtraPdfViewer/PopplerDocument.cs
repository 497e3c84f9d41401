// Stand-in for DevExpress WinForms (see README): reads page boxes and renders pages with poppler-utils (pdfinfo, pdftoppm).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.XtraPdfViewer
{
    // One page: its crop box in PDF user space and its /Rotate value (0, 90, 180 or 270).
    internal class PopplerPage
    {
        public double Left, Bottom, Right, Top;
        public int Rotation;

        // Size as displayed (after rotation), in points.
        public double DisplayWidth => Rotation % 180 == 0 ? Right - Left : Top - Bottom;
        public double DisplayHeight => Rotation % 180 == 0 ? Top - Bottom : Right - Left;

        // (u, v): displayed page offset in points from the top-left corner -> PDF user space.
        public void DisplayToUser(double u, double v, out double x, out double y)
        {
            switch (Rotation)
            {
                case 90: x = Left + v; y = Bottom + u; break;
                case 180: x = Right - u; y = Bottom + v; break;
                case 270: x = Right - v; y = Top - u; break;
                default: x = Left + u; y = Top - v; break;
            }
        }

        // PDF user space -> displayed page offset in points from the top-left corner.
        public void UserToDisplay(double x, double y, out double u, out double v)
        {
            switch (Rotation)
            {
                case 90: u = y - Bottom; v = x - Left; break;
                case 180: u = Right - x; v = y - Bottom; break;
                case 270: u = Top - y; v = Right - x; break;
                default: u = x - Left; v = Top - y; break;
            }
        }
    }

    // A PDF file opened through the poppler command-line tools. The file is only read while a
    // tool runs, so it is never kept open.
    internal class PopplerDocument
    {
        static readonly Regex RotLine = new Regex(@"^Page\s+(\d+)\s+rot:\s+(-?\d+)", RegexOptions.Multiline);
        static readonly Regex CropLine = new Regex(@"^Page\s+(\d+)\s+CropBox:\s+(\S+)\s+(\S+)\s+(\S+)\s+(\S+)", RegexOptions.Multiline);

        readonly string path;

        PopplerDocument(string path, List<PopplerPage> pages)
        {
            this.path = path;
            Pages = pages;
        }

        public List<PopplerPage> Pages { get; }

        public static PopplerDocument Open(string path)
        {
            string output = Run("pdfinfo", "-f 1 -l 2147483647 -box " + Quote(path));
            var pages = new SortedDictionary<int, PopplerPage>();
            foreach (Match m in CropLine.Matches(output))
            {
                var page = Page(pages, m);
                double a = Number(m.Groups[2].Value), b = Number(m.Groups[3].Value);
                double c = Number(m.Groups[4].Value), d = Number(m.Groups[5].Value);
                page.Left = Math.Min(a, c);
                page.Right = Math.Max(a, c);
                page.Bottom = Math.Min(b, d);
                page.Top = Math.Max(b, d);
            }
            foreach (Match m in RotLine.Matches(output))
                Page(pages, m).Rotation = ((int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) % 360) + 360) % 360 / 90 * 90;
            if (pages.Count == 0)
                throw new InvalidDataException("The file '" + path + "' has no pages or is not a PDF document.");
            return new PopplerDocument(path, new List<PopplerPage>(pages.Values));
        }

        // Renders one page (1-based) at the given resolution into a bitmap held in memory.
        public Bitmap Render(int pageNumber, double dpi)
        {
            string folder = Path.Combine(Path.GetTempPath(), "pdfviewer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string prefix = Path.Combine(folder, "page");
                Run("pdftoppm", string.Format(CultureInfo.InvariantCulture, "-f {0} -l {0} -r {1:0.###} -cropbox -png -singlefile {2} {3}",
                    pageNumber, dpi, Quote(path), Quote(prefix)));
                byte[] png = File.ReadAllBytes(prefix + ".png");
                using (var image = Image.FromStream(new MemoryStream(png)))
                    return new Bitmap(image);
            }
            finally
            {
                try { Directory.Delete(folder, true); } catch { }
            }
        }

        static PopplerPage Page(SortedDictionary<int, PopplerPage> pages, Match m)
        {
            int number = int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            if (!pages.TryGetValue(number, out var page))
                pages[number] = page = new PopplerPage();
            return page;
        }

        static double Number(string text) => double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);

        static string Quote(string argument) => "\"" + argument.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

        static string Run(string tool, string arguments)
        {
            var info = new ProcessStartInfo(tool, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
                StandardErrorEncoding = Encoding.UTF8,
            };
            info.EnvironmentVariables["LC_ALL"] = "C";
            Process process;
            try
            {
                process = Process.Start(info);
            }
            catch (Exception ex)
            {
                // Unlike DevExpress's viewer, which reads and renders PDF files in its own managed
                // code, this stub cannot open or render anything when pdfinfo or pdftoppm cannot
                // be started, and reports that here.
                throw new InvalidOperationException("Cannot run '" + tool + "'; the PDF viewer needs the poppler-utils package.", ex);
            }
            using (process)
            {
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidDataException(tool + " failed: " + error.Result.Trim());
                return output;
            }
        }
    }
}
