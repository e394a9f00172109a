/*
 * Holds only a settable page title, which starts as "Azkar".
 */
namespace Zikiranbayansallah.ViewModels
{
    public class HomeViewModel
    {
        public string Title { get; set; } = "Azkar";
    }
}
