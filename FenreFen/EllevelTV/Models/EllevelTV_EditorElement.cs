/*
 * Plain data holder for one editor element: its own identifier, a parent identifier, a display
 * name, and a grid position and size.
 */
namespace FenreFen.EllevelTV.Models
{
    public class EllevelTV_EditorElement
    {
        public string Id { get; set; }
        public string ParentId { get; set; }
        public string Name { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
