/*
 * Pairs two settable strings, Image and Description, without any validation.
 */
namespace Zikiranbayansallah.Views
{
    public class Albuma

    {
        /// <summary>
        /// Both properties stay null until set.
        /// </summary>
        public string Image { get; set; }
        public string Description { get; set; }
    }
}
