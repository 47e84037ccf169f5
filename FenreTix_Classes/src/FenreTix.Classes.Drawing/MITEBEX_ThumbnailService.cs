/*
 * Scales images into thumbnails of a fixed box and keeps the list of thumbnail formats from the
 * service configuration. Both GenerateThumbnail overloads check their arguments, then call Draw,
 * which builds a new bitmap of the box size. The file overload picks the encoder from the
 * destination extension through GetFormat, while the stream overload always writes PNG.
 * SerializeIntoXmlNode and FromXmlNode write and rebuild DefaultFormats as thumbnailFormat
 * elements inside one defaultFormats element.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;

using FenreTix.Classes.Services;
using FenreTix.Classes.Utils;

namespace FenreTix.Classes.Drawing
{
    /// <summary>
    /// Makes thumbnails of images: the image is scaled to fit the size (keeping its proportions),
    /// centred on the background colour and saved in the format of the destination's extension
    /// (PNG when unknown). The formats to make for each image come from the configuration
    /// ("defaultFormats").
    /// </summary>
    public class MITEBEX_ThumbnailService : MITEBEX_Service
    {
        private const string _defaultFormatsTagName = "defaultFormats";
        private const string _formatTagName = "thumbnailFormat";

        /// <summary>
        /// The property hands out this same list, so callers edit it in place. FromXmlNode clears
        /// and refills it rather than replacing it.
        /// </summary>
        private readonly List<MITEBEX_ThumbnailFormat> _defaultFormats = new List<MITEBEX_ThumbnailFormat>();

        public MITEBEX_ThumbnailService(MITEBEX_IService parent)
            : base(parent)
        {
        }

        public override string Name
        {
            get { return "Thumbnails"; }
        }

        /// <summary>The thumbnails to make for each image.</summary>
        public List<MITEBEX_ThumbnailFormat> DefaultFormats
        {
            get { return _defaultFormats; }
        }

        /// <summary>Writes the thumbnail of the image file <paramref name="source"/> to <paramref name="destination"/>.</summary>
        public void GenerateThumbnail(FileInfo source, FileInfo destination, Color background, Size size)
        {
            if (source == null)
                throw new MITEBEX_ArgumentNullException(1640L, "source", "Cannot make the thumbnail of a null file");
            if (destination == null)
                throw new MITEBEX_ArgumentNullException(1641L, "destination", "Cannot write a thumbnail to a null file");
            // The source image and the bitmap are both disposed once saving ends, so the source
            // file is not held open afterwards. The encoder follows the extension, so a .webp
            // destination gets PNG content under its own name.
            using (Image img = Image.FromFile(source.FullName))
            using (Bitmap thumb = Draw(img, background, size))
                thumb.Save(destination.FullName, GetFormat(destination.Extension));
        }

        /// <summary>Writes the PNG thumbnail of <paramref name="image"/> into <paramref name="output"/>, rewound.</summary>
        public void GenerateThumbnail(Image image, Stream output, Color background, Size size)
        {
            if (image == null)
                throw new MITEBEX_ArgumentNullException(1642L, "image", "Cannot make the thumbnail of a null image");
            if (output == null)
                throw new MITEBEX_ArgumentNullException(1643L, "output", "Cannot write a thumbnail to a null stream");
            using (Bitmap thumb = Draw(image, background, size))
                thumb.Save(output, ImageFormat.Png);
            // Rewinding lets the caller read the thumbnail from the start. A stream that cannot
            // seek is left at its end.
            if (output.CanSeek)
                output.Position = 0;
        }

        private static Bitmap Draw(Image img, Color background, Size size)
        {
            // A side of zero or less falls back to the image's own side, so an empty Size gives a
            // canvas the size of the source.
            int w = size.Width > 0 ? size.Width : img.Width;
            int h = size.Height > 0 ? size.Height : img.Height;
            // The smaller ratio keeps the proportions and fits both sides. A 400x200 image in a
            // 100x100 box gives scale 0.25, so a 100x50 picture is drawn at (0, 25). Smaller
            // images are enlarged the same way.
            double scale = Math.Min((double)w / img.Width, (double)h / img.Height);
            // The minimum of one keeps a very thin image visible: a 1000x1 image in a 100x100 box
            // rounds 0.1 to 0, which is raised to 1.
            int dw = Math.Max(1, (int)Math.Round(img.Width * scale));
            int dh = Math.Max(1, (int)Math.Round(img.Height * scale));
            Bitmap thumb = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(thumb))
            {
                g.Clear(background);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, (w - dw) / 2, (h - dh) / 2, dw, dh);
            }
            return thumb;
        }

        private static ImageFormat GetFormat(string extension)
        {
            switch (MITEBEX_Utils.SafeCastToString(extension).TrimStart('.').ToLowerInvariant())
            {
                case "jpg":
                case "jpeg":
                    return ImageFormat.Jpeg;
                case "gif":
                    return ImageFormat.Gif;
                case "bmp":
                    return ImageFormat.Bmp;
                default:
                    return ImageFormat.Png;
            }
        }

        public override void SerializeIntoXmlNode(XmlNode parentNode)
        {
            base.SerializeIntoXmlNode(parentNode);
            // An XmlDocument has no OwnerDocument, so a document passed as the parent is itself
            // used to create the elements.
            XmlDocument doc = parentNode as XmlDocument ?? parentNode.OwnerDocument;
            XmlElement formats = doc.CreateElement(_defaultFormatsTagName);
            parentNode.AppendChild(formats);
            foreach (MITEBEX_ThumbnailFormat f in _defaultFormats)
            {
                XmlElement e = doc.CreateElement(_formatTagName);
                formats.AppendChild(e);
                f.SerializeIntoXmlNode(e);
            }
        }

        public override void FromXmlNode(XmlNode nodo)
        {
            base.FromXmlNode(nodo);
            // Clearing first stops repeated loads from piling up formats. Without a defaultFormats
            // element the list stays empty.
            _defaultFormats.Clear();
            XmlNode formats = nodo == null ? null : nodo.SelectSingleNode(_defaultFormatsTagName);
            if (formats == null)
                return;
            foreach (XmlNode n in formats.SelectNodes(_formatTagName))
            {
                MITEBEX_ThumbnailFormat f = new MITEBEX_ThumbnailFormat();
                f.FromXmlNode(n);
                _defaultFormats.Add(f);
            }
        }
    }
}
