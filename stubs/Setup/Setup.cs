// Stand-in for the installed product (its file version) and for the installer that the update window downloads and starts.
using System;

static class Setup
{
    static void Main()
    {
        Console.WriteLine("Stand-in installer running from " + typeof(Setup).Assembly.Location);
    }
}
