namespace CaltaRa.WorkshopDrawings.TextNote.Persistance
{
    /// <summary>
    /// What a text note placer reports for each note it creates.
    /// </summary>
    public class TextNoteExtendedInfo
    {
    }
}
