using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ForwardSoftware.Windows.Forms
{
    /// <summary>
    /// Image lists shared by all windows: the first instance of each kind is the shared one, and
    /// every window takes its own copy of a list with NewImageList.
    /// </summary>
    public class SharedImageLists : Component
    {
        private static readonly Dictionary<Type, SharedImageLists> sShared = new Dictionary<Type, SharedImageLists>();

        public SharedImageLists(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public SharedImageLists GetSharedImageLists()
        {
            lock (sShared)
            {
                SharedImageLists shared;
                if (!sShared.TryGetValue(GetType(), out shared))
                {
                    shared = this;
                    sShared[GetType()] = shared;
                }
                return shared;
            }
        }

        public ImageList NewImageList(IContainer container, ImageList source)
        {
            ImageList list = container != null ? new ImageList(container) : new ImageList();
            if (source != null)
            {
                list.ImageSize = source.ImageSize;
                list.ColorDepth = source.ColorDepth;
                foreach (System.Drawing.Image image in source.Images)
                    list.Images.Add(image);
            }
            return list;
        }
    }
}
