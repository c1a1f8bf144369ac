/*
 * Binds the shared key-based table helpers to one table name and key column.
 */
namespace App.Data
{
    using App.Strings;
    using Dialogs2;

    internal class ConfigTable : TableAccessBase
    {
        public ConfigTable()
        {
            base.TableName = StringTable.jcb();
            base.KeyColumn = StringTable.hxy();
        }
    }
}
