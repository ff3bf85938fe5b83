// Stands in for XNA's Microsoft.Xna.Framework.Storage type names, which MonoGame DesktopGL lacks.
// Saving goes through EasyStorage's IsolatedStorageSaveDevice.
namespace Microsoft.Xna.Framework.Storage
{
    public sealed class StorageDevice
    {
    }

    public sealed class StorageContainer
    {
    }
}
