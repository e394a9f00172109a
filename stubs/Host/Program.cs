// The start: runs the app on the stand-in phone and takes typed taps from standard input.
using System;

namespace Zikiranbayansallah.Host
{
    public static class Program
    {
        public static void Main()
        {
            var phone = Phone.Start();
            Console.WriteLine(phone.Screen());
            Console.WriteLine("Type a number to tap that item, \"back\" to go back, an empty line to look again.");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length > 0 && !phone.Tap(line))
                {
                    Console.WriteLine("No such item: " + line);
                }
                Console.WriteLine(phone.Screen());
            }
        }
    }
}
