/*
 * Names three applications and seven document attribute tables, and declares a lookup that takes
 * one of each and returns either a main-database or an update-database attribute description.
 */
namespace Codex.Codex365.Internal.Models
{
    /// <summary>
    /// Underlying values follow declaration order, so Codex365 is 0, CGL365 1 and ICG365 2;
    /// reordering changes any integer stored from them.
    /// </summary>
    public enum Codex365Applications
    {
        Codex365,
        CGL365,
        ICG365,
    }

    public enum Document365AttributeEnum
    {
        Author,
        Type,
        Word,
        Subject,
        Status,
        Category,
        Reserved
    }


    public interface ICodexDatabaseAttributeTable
    {
        MainDBDocumentAttribute GetMainAttributesTablesFor(Codex365Applications CodexApplication, Document365AttributeEnum AttributeTable);
        UpdateDBDocumentAttribute GetUpdatesAttributesTablesFor(Codex365Applications CodexApplication, Document365AttributeEnum AttributeTable);
    }

}
