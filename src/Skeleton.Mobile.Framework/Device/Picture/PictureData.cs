namespace Skeleton.Mobile.Framework.Device.Picture
{
    /// <summary>
    /// A picture taken or picked on the phone.
    /// </summary>
    public class PictureData
    {
        public byte[] Content { get; set; }

        public string FilePath { get; set; }

        public string Name { get; set; }
    }
}
