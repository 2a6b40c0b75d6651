using System;

namespace WarehouseIntegration
{
    /// <summary>
    /// The start of the program.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.WriteLine("usage: WarehouseIntegration.exe serve | tasks <projectId>");
            return 1;
        }
    }
}
