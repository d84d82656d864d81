/*
 * Derives the note-positioning tab picture from the note settings inside the dimension priorities.
 * Underline sides are appended only while underlines are switched on, and always in the order T,
 * B, L, R. A final "C" is added when dimension corners are joined. Failures keep the previous
 * image.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace CaltaRa.Revit.FramingExtensions4D.Forms
{ 
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";

            DisplayName = "Note Positioning";

            TabOutterImage = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\NotePositioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            
            try
            {
                string imageName = "NotePositioning";

                // While PutNoteUnderlines is false, the four side flags are ignored even if some
                // are set. The corner flag below is still honoured.
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                        imageName += "T";

                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                        imageName += "B";

                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                        imageName += "L";

                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                        imageName += "R";
                }

                // Tracing one case: underlines on, Top and Left set, corners joined gives
                // "NotePositioningTLC.png". The same flags with underlines off give
                // "NotePositioningC.png".
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                    imageName += "C";

                imageName += ".png";

                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + imageName;
            }
            catch
            {
            }
        }
    }
}
