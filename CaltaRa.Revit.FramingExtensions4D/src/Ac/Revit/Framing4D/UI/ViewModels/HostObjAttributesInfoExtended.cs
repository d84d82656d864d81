/*
 * Wraps a Revit host type for the UI, adding a small preview image and curtain-wall settings. The
 * constructor keeps the host type, stores the centreline flag and turns the type's 256x256 preview
 * into a 32x32 WPF BitmapSource through a GDI bitmap handle. The host type, the preview and the
 * curtain visibility are all XML-ignored. A deserialized instance therefore carries only the
 * centreline flag plus whatever the base class serializes. With FrameHostType null,
 * IsCurtainWallSettingsVisible reports Collapsed.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using CaltaRa.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        /// <summary>
        /// Imports GDI DeleteObject to free the HBITMAP that Bitmap.GetHbitmap allocates, because
        /// the garbage collector does not release that handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(System.IntPtr hObject);

        [System.Xml.Serialization.XmlIgnore]
        public BitmapSource PreviewImage { get; set; }

        /// <summary>
        /// Parameterless constructor for XmlSerializer; it leaves FrameHostType and PreviewImage
        /// null.
        /// </summary>
        public HostObjAttributesInfoExtended()
        {
        }
        /// <summary>
        /// This represents <see cref="Autodesk.Revit.DB.HostObjAttributes"/>
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible
        {
            get
            {
                // Only a wall type whose kind is Curtain shows the settings; any other wall kind,
                // a non-wall host or a null host gives Collapsed.
                if (FrameHostType is WallType wall)
                {
                    if (wall.Kind == WallKind.Curtain)
                    {
                        return Visibility.Visible;
                    }
                }

                return Visibility.Collapsed;
            }
        }

        public bool CurtainWallCenterlineIsInCoreLayer
        {
            get;
            set;
        }

        public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer):base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
            // When no preview is returned, PreviewImage stays null.
            var previewImage = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));
            if (previewImage != null)
            {
                // Scales the preview down to 32x32. The BitmapSource holds its own copy, so the
                // HBITMAP from GetHbitmap is deleted and the source Bitmap disposed afterwards.
                var hBitmap = previewImage.GetHbitmap();
                try
                {
                    PreviewImage = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, System.IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromWidthAndHeight(32, 32));
                }
                finally
                {
                    DeleteObject(hBitmap);
                    previewImage.Dispose();
                }
            }
        }
    }
}
