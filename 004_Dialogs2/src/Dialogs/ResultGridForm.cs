using App.Data;

namespace Dialogs
{
    /// <summary>
    /// Read-only grid of a cash cut's attachments table, loaded by the cut's id.
    /// </summary>
    public class ResultGridForm : DataTableForm
    {
        public ResultGridForm(int recordId) : base(new ItemRepository().LoadAttachments(recordId)) { }
    }

    /// <summary>
    /// Read-only grid of a cash cut's tags table, loaded by the cut's id.
    /// </summary>
    public class DetailGridForm : DataTableForm
    {
        public DetailGridForm(int recordId) : base(new ItemRepository().LoadTags(recordId)) { }
    }
}
