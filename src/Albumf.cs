/*
 * Holds an image string and its description text as settable properties.
 */
namespace Zikiranbayansallah.Views
{
    public class Albumf
    {
        public string Image { get; set; }
        public string Description { get; set; }
    }
}
