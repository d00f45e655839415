/*
 * Prints the hotkey text built from the first two command-line arguments.
 */
using System;

namespace dormeRex
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            Console.WriteLine(HotkeyText.FormatHotkey(uint.Parse(args[0]), int.Parse(args[1])));
        }
    }
}
