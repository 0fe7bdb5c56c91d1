/*
 * Implements IPackager by handing paths to ZipHelper: Pack passes the source files as an array
 * plus the target path, Unpack passes the target directory path first, then the archive path.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Briraria.Delo.Medo2.Converters.Utils;

namespace Briraria.Delo.Medo2.Converters
{
    public class BrirariaPack : IPackager
    {

        #region IPackager Members

        public void Pack(List<FileInfo> source, FileInfo target)
        {
            ZipHelper.CompressFiles(source.ToArray(), target.FullName);
        }

        public void Unpack(FileInfo source, DirectoryInfo target)
        {
            ZipHelper.UncompressZip(target.FullName, source.FullName);
        }

        #endregion
    }
}
