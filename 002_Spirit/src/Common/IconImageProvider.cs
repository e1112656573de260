using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Spirit.Common
{
    /// <summary>
    /// 按扩展名提供列表图标：首次遇到某扩展名时取其关联图标加入图像列表，取不到时用通用图标
    /// </summary>
    public class IconImageProvider
    {
        private readonly ImageList _smallImageList;
        private readonly ImageList _largeImageList;
        private readonly Dictionary<string, int> _indexes = new Dictionary<string, int>();

        public IconImageProvider(ImageList smallImageList, ImageList largeImageList)
        {
            _smallImageList = smallImageList;
            _largeImageList = largeImageList;
        }

        public int GetIconImageIndex(string path)
        {
            string key = "";
            try
            {
                key = Path.GetExtension(path).ToLower();
            }
            catch
            {
            }
            int index;
            if (_indexes.TryGetValue(key, out index))
                return index;

            Icon icon = null;
            try
            {
                if (System.IO.File.Exists(path))
                    icon = Icon.ExtractAssociatedIcon(path);
            }
            catch
            {
            }
            if (icon == null)
                icon = SystemIcons.Application;

            index = _smallImageList.Images.Count;
            _smallImageList.Images.Add(icon);
            if (_largeImageList != null)
                _largeImageList.Images.Add(icon);
            _indexes[key] = index;
            return index;
        }
    }
}
