using App.Strings;

namespace Dialogs2
{
    /// <summary>
    /// The price format the rest of the till uses with CultureInfo.InvariantCulture.
    /// </summary>
    static class Configuracion
    {
        public static string formatoPrecio = StringTable.GetText124();
    }
}
