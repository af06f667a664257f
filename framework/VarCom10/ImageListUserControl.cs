namespace VarCom10
{
    /// <summary>A frame that takes its images from the shared image lists.</summary>
    public class ImageListUserControl : TVControl
    {
    }
}
