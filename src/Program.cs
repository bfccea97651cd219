/*
 * Pauses the process for a time given on the command line and reports the outcome through exit
 * codes. Main prints a banner, then acts on the first argument: "-t" sleeps and returns 0, "/?" or
 * "/h" shows help and returns 0xFF, and no arguments also shows help with 0xFF.
 */
using System;
using System.Threading;


namespace Delay_4
{
    class Program
    {
        static int Main(string[] args)
        {
            header();

            if (args.Length <= 0)
            {
                help();
                return 0xFF;
            }

            // Starts at 0xFE so an unrecognised first argument returns it; only the -t branch
            // resets it to 0.
            int ER = 0xFE;
            int delay;
            // ToLower makes matching case-insensitive, so "-T" and "/H" also match.
            switch (args[0].ToLower())
            {
                case "-t":
                    if (args.Length >= 2)
                    {
                        // The number is milliseconds passed to Thread.Sleep and printed as
                        // seconds, so "-t 2500" prints 2.5; non-numeric text makes int.Parse
                        // throw, and nothing here catches it.
                        delay = int.Parse(args[1]);

                        Console.WriteLine("Delay {0} seconds!", delay/1000.0);
                        Thread.Sleep(delay);
                    }
                    else
                    {
                        Console.WriteLine("Delay 10 seconds!");
                        Thread.Sleep(10000);
                    }
                    ER = 0;
                    break;

                case "/?" :
                case "/h" :
                    help();
                    return 0xFF;
            }

            return ER;
        }

        static void  help ()
        {
             Console.WriteLine("Example:  ");
             Console.WriteLine("    Delay.exe -t 10");
             Console.WriteLine("    Delay.exe /?   show this help!");
             Console.WriteLine("    Delay.exe /h    show this help!");
             Console.WriteLine();
         } 

        static void header()
        {
            // Clear is skipped when output goes to a file or pipe, where clearing the screen
            // fails.
            if (!Console.IsOutputRedirected)
            {
                Console.Clear();
            }
            Console.WriteLine("Time Delay (C)2012  Sam Taylor <sam.taylor@example.com>");
            Console.WriteLine("This program implements time delay ! \r\n");
        }
    }
}
