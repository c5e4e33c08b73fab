/*
 * Two kinds of file model: an image or a video.
 */
namespace MineNo.Models
{
    public enum FileInfoModelType
    {
        Image,
        Video
    }
}
