/*
 * Creates an 800 by 600 CyberShade app, runs it, and prints a message before and after Run
 * returns.
 */
using System;
using CyberShade;

namespace CyberShade
{
    class Program
    {
        static void Main(string[] args)
        {
            CyberShade game = new CyberShade(800,600);
            Console.WriteLine("Starting -CyberShade-");
            game.Run();
            Console.WriteLine("Fin.");
        }
    }
}
