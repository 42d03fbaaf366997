/*
 * Forms a tree: each Frameset has a ParentFrameset and ChildFramesetCount children reached through
 * get_ChildFramesetItem with an int index. AddNewFrame returns another Frameset placed by a
 * WdFramesetNewFrameLocation value. The Frame and FramesetBorder members hold per-frame and border
 * settings.
 */
using System.Collections;

namespace Prirevia.Office.Framework.Word
{
    public interface Frameset
    {
        Frameset AddNewFrame(WdFramesetNewFrameLocation Where);
        Application Application { get; }
        int ChildFramesetCount { get; }
        int Creator { get; }
        void Delete();
        bool Equals(object x);
        string FrameDefaultURL { get; set; }
        bool FrameDisplayBorders { get; set; }
        bool FrameLinkToFile { get; set; }
        string FrameName { get; set; }
        bool FrameResizable { get; set; }
        WdScrollbarType FrameScrollbarType { get; set; }
        WdColor FramesetBorderColor { get; set; }
        float FramesetBorderWidth { get; set; }
        Frameset get_ChildFramesetItem(int Index);
        IEnumerator GetEnumerator();
        int GetHashCode();
        /// <summary>
        /// Height and Width here are ints, unlike the float sizes of Frame, and each has a
        /// WdFramesetSizeType partner, HeightType or WidthType.
        /// </summary>
        int Height { get; set; }
        WdFramesetSizeType HeightType { get; set; }
        object Parent { get; }
        Frameset ParentFrameset { get; }
        WdFramesetType Type { get; }
        object UnderlyingCOMObject { get; }
        int Width { get; set; }
        WdFramesetSizeType WidthType { get; set; }
    }
}
