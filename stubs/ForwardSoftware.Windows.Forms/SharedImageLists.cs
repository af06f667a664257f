// Stand-in for the third-party ForwardSoftware.Windows.Forms shared image lists: one instance of
// each derived list type is shared by the whole process, and NewImageList gives a control its own
// list with the shared images.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ForwardSoftware.Windows.Forms
{
    public class SharedImageLists : Component
    {
        private static readonly Dictionary<Type, SharedImageLists> mShared = new Dictionary<Type, SharedImageLists>();

        public SharedImageLists()
        {
        }

        public SharedImageLists(IContainer container)
        {
            container?.Add(this);
        }

        public SharedImageLists GetSharedImageLists()
        {
            SharedImageLists shared;
            if (!mShared.TryGetValue(GetType(), out shared))
            {
                shared = (SharedImageLists)Activator.CreateInstance(GetType());
                mShared[GetType()] = shared;
            }
            return shared;
        }

        public ImageList NewImageList(IContainer container, ImageList source)
        {
            ImageList imageList = container == null ? new ImageList() : new ImageList(container);
            if (source != null)
            {
                imageList.ImageSize = source.ImageSize;
                imageList.ColorDepth = source.ColorDepth;
                foreach (Image image in source.Images)
                    imageList.Images.Add(image);
            }
            return imageList;
        }
    }
}
