// Stand-in for DevExpress WinForms (see README): PDF viewer control that shows rendered pages and maps client points to page coordinates.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Pdf;

namespace DevExpress.XtraPdfViewer
{
    // Settings of the markup (annotation) tools; stored only.
    public class PdfMarkupToolsSettings
    {
        public string Author { get; set; } = "";
    }

    // Shows the pages of a PDF stacked vertically at 100 % zoom and scrolls through them.
    // Pages are rendered on demand (poppler's pdftoppm); the Paint event is raised after the
    // pages are drawn, so handlers can draw over them.
    public class PdfViewer : ScrollableControl
    {
        const int PageSpacing = 10;
        const double PixelsPerPoint = 96.0 / 72.0;

        PopplerDocument document;
        readonly Dictionary<int, Bitmap> rendered = new Dictionary<int, Bitmap>();
        Rectangle[] pageBounds = new Rectangle[0];
        string temporaryCopy;

        public PdfViewer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.FromArgb(128, 128, 128);
            AutoScroll = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PdfMarkupToolsSettings MarkupToolsSettings { get; } = new PdfMarkupToolsSettings();

        // Full path of the open file; null when no document is open or it came from a stream.
        public string DocumentFilePath { get; private set; }

        public bool IsDocumentOpened => document != null;

        // The file is copied first and pages are rendered from the copy, so the original is
        // released at once and may be moved or deleted while it is shown.
        public void LoadDocument(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException(nameof(path));
            string fullPath = Path.GetFullPath(path);
            if (!File.Exists(fullPath))
                throw new FileNotFoundException("The PDF file was not found.", fullPath);
            using (var stream = File.OpenRead(fullPath))
                LoadDocument(stream);
            DocumentFilePath = fullPath;
        }

        public void LoadDocument(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            CloseDocument();
            string copy = Path.Combine(Path.GetTempPath(), "pdfviewer-" + Guid.NewGuid().ToString("N") + ".pdf");
            using (var file = File.Create(copy))
                stream.CopyTo(file);
            try
            {
                document = PopplerDocument.Open(copy);
            }
            catch
            {
                File.Delete(copy);
                throw;
            }
            temporaryCopy = copy;
            UpdateLayout();
            AutoScrollPosition = Point.Empty;
            Invalidate();
        }

        public void CloseDocument()
        {
            ReleaseDocument();
            AutoScrollMinSize = Size.Empty;
            AutoScrollPosition = Point.Empty;
            Invalidate();
        }

        void ReleaseDocument()
        {
            document = null;
            DocumentFilePath = null;
            foreach (var bitmap in rendered.Values)
                bitmap?.Dispose();
            rendered.Clear();
            pageBounds = new Rectangle[0];
            if (temporaryCopy != null)
            {
                try { File.Delete(temporaryCopy); } catch { }
                temporaryCopy = null;
            }
        }

        // The stand-in has no text selection, so there is nothing to clear but the drawing.
        public void ClearSelection()
        {
            Invalidate();
        }

        // The position on the page nearest to the client point (vertically), in PDF user space
        // (points, origin bottom-left). Outside a page the point lies beyond that page's edges.
        // Only null when no document is open: the mouse handlers use the result unchecked.
        public PdfDocumentPosition GetDocumentPosition(Point clientPoint)
        {
            if (document == null || pageBounds.Length == 0)
                return null;
            int nearest = 0;
            int nearestDistance = int.MaxValue;
            for (int i = 0; i < pageBounds.Length; i++)
            {
                Rectangle bounds = PageClientBounds(i);
                int distance = clientPoint.Y < bounds.Top ? bounds.Top - clientPoint.Y : clientPoint.Y >= bounds.Bottom ? clientPoint.Y - bounds.Bottom + 1 : 0;
                if (distance < nearestDistance)
                {
                    nearest = i;
                    nearestDistance = distance;
                }
            }
            return Position(nearest, clientPoint);
        }

        // The page (1-based) under the client point and the point in PDF user space, or null
        // when the point is not over a page (the spacing around pages included). Off-page
        // points give null whatever inPageBoundsOnly says: PdfTemplateEditorForm passes false
        // and relies on null to tell whether the pointer is over a page.
        public PdfDocumentPosition GetDocumentPosition(Point clientPoint, bool inPageBoundsOnly)
        {
            if (document == null)
                return null;
            for (int i = 0; i < pageBounds.Length; i++)
            {
                if (PageClientBounds(i).Contains(clientPoint))
                    return Position(i, clientPoint);
            }
            return null;
        }

        // The inverse of GetDocumentPosition: the client point (pixels) of a page position.
        // Gives PointF.Empty when there is no document or no such page.
        public PointF GetClientPoint(PdfDocumentPosition position)
        {
            if (document == null || position == null || position.PageNumber < 1 || position.PageNumber > pageBounds.Length)
                return PointF.Empty;
            Rectangle bounds = PageClientBounds(position.PageNumber - 1);
            document.Pages[position.PageNumber - 1].UserToDisplay(position.Point.X, position.Point.Y, out double u, out double v);
            return new PointF((float)(bounds.X + u * PixelsPerPoint), (float)(bounds.Y + v * PixelsPerPoint));
        }

        Rectangle PageClientBounds(int index)
        {
            Rectangle bounds = pageBounds[index];
            bounds.Offset(AutoScrollPosition);
            return bounds;
        }

        PdfDocumentPosition Position(int index, Point clientPoint)
        {
            Rectangle bounds = PageClientBounds(index);
            double u = (clientPoint.X - bounds.X) / PixelsPerPoint;
            double v = (clientPoint.Y - bounds.Y) / PixelsPerPoint;
            document.Pages[index].DisplayToUser(u, v, out double x, out double y);
            return new PdfDocumentPosition(index + 1, new PdfPoint(x, y));
        }

        // Places the pages one below the other, centred horizontally, in unscrolled content coordinates.
        void UpdateLayout()
        {
            if (document == null)
                return;
            int count = document.Pages.Count;
            var sizes = new Size[count];
            int widest = 0;
            for (int i = 0; i < count; i++)
            {
                sizes[i] = new Size((int)Math.Round(document.Pages[i].DisplayWidth * PixelsPerPoint),
                    (int)Math.Round(document.Pages[i].DisplayHeight * PixelsPerPoint));
                widest = Math.Max(widest, sizes[i].Width);
            }
            int contentWidth = widest + 2 * PageSpacing;
            int areaWidth = Math.Max(contentWidth, ClientSize.Width);
            pageBounds = new Rectangle[count];
            int top = PageSpacing;
            for (int i = 0; i < count; i++)
            {
                pageBounds[i] = new Rectangle((areaWidth - sizes[i].Width) / 2, top, sizes[i].Width, sizes[i].Height);
                top += sizes[i].Height + PageSpacing;
            }
            AutoScrollMinSize = new Size(contentWidth, top);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateLayout();
            Invalidate();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused)
                Focus();
            base.OnMouseDown(e);
        }

        // Draws the visible pages, then raises Paint (base.OnPaint) for the overlays.
        protected override void OnPaint(PaintEventArgs e)
        {
            if (document != null)
            {
                for (int i = 0; i < pageBounds.Length; i++)
                {
                    Rectangle bounds = PageClientBounds(i);
                    if (!bounds.IntersectsWith(e.ClipRectangle))
                        continue;
                    e.Graphics.FillRectangle(Brushes.White, bounds);
                    Bitmap page = PageBitmap(i);
                    if (page != null)
                        e.Graphics.DrawImage(page, bounds);
                    e.Graphics.DrawRectangle(Pens.DimGray, bounds.X - 1, bounds.Y - 1, bounds.Width + 1, bounds.Height + 1);
                }
            }
            base.OnPaint(e);
        }

        Bitmap PageBitmap(int index)
        {
            if (rendered.TryGetValue(index, out var bitmap))
                return bitmap;
            try
            {
                bitmap = document.Render(index + 1, 72 * PixelsPerPoint);
            }
            catch (Exception ex)
            {
                // A page that cannot be rendered stays blank instead of breaking every repaint.
                System.Diagnostics.Trace.WriteLine("PdfViewer: page " + (index + 1) + ": " + ex.Message);
                bitmap = null;
            }
            rendered[index] = bitmap;
            return bitmap;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ReleaseDocument();
            base.Dispose(disposing);
        }
    }
}
