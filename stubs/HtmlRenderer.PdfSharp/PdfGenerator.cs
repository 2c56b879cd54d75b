// Stand-in for the HtmlRenderer.PdfSharp package (not served): it lays out the HTML's text only, block
// elements as lines and entities decoded, wrapped and paginated with PDFsharp on pages of the given size,
// in DejaVu Sans from Debian's fonts-dejavu-core. No CSS, images or tables are rendered.
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace TheArtOfDev.HtmlRenderer.PdfSharp
{
    public static class PdfGenerator
    {
        /// <summary>
        /// The margin is fixed at 40 points on every side. The public GeneratePdf takes a margin
        /// argument defaulting to 20, which this stub's signature lacks.
        /// </summary>
        private const double Margem = 40;

        public static PdfDocument GeneratePdf(string html, PageSize pageSize)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new DejaVuFontResolver();

            var texto = Regex.Replace(html, @"<(head|script|style)\b.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            texto = Regex.Replace(texto, @"<(br|/?(p|div|h[1-6]|li|tr|table|ul|ol))\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            texto = Regex.Replace(texto, "<[^>]*>", "");

            var document = new PdfDocument();
            var font = new XFont("DejaVu Sans", 11);
            var altura = font.GetHeight();
            PdfPage page = null;
            XGraphics gfx = null;
            double y = 0;

            void NovaPagina()
            {
                gfx?.Dispose();
                page = document.AddPage();
                page.Size = pageSize;
                gfx = XGraphics.FromPdfPage(page);
                y = Margem;
            }

            void Escrever(string linha)
            {
                if (y + altura > page.Height.Point - Margem)
                    NovaPagina();
                y += altura;
                gfx.DrawString(linha, font, XBrushes.Black, Margem, y);
            }

            NovaPagina();
            var largura = page.Width.Point - 2 * Margem;

            foreach (var paragrafo in texto.Split('\n'))
            {
                var linha = "";
                foreach (var palavra in Regex.Split(WebUtility.HtmlDecode(paragrafo).Trim(), @"\s+"))
                {
                    var tentativa = linha == "" ? palavra : linha + " " + palavra;
                    if (linha != "" && gfx.MeasureString(tentativa, font).Width > largura)
                    {
                        Escrever(linha);
                        tentativa = palavra;
                    }
                    linha = tentativa;
                }
                if (linha != "")
                    Escrever(linha);
            }

            gfx.Dispose();
            return document;
        }

        private class DejaVuFontResolver : IFontResolver
        {
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo("DejaVuSans");
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf");
            }
        }
    }
}
