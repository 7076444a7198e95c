// Stand-in for the SWITCH application, a host program not rebuilt here: it only tells where it was started.
using System;

internal class SWITCH
{
    private static void Main()
    {
        Console.WriteLine("SWITCH started in " + Environment.CurrentDirectory);
    }
}
