// Stand-in for XNA's Microsoft.Xna.Framework.Storage: the storage device is a folder on this machine.
using System;
using System.IO;

namespace Microsoft.Xna.Framework.Storage
{
    public class StorageDevice
    {
        readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Game");

        public bool IsConnected
        {
            get
            {
                Directory.CreateDirectory(folder);
                return Directory.Exists(folder);
            }
        }
    }
}
