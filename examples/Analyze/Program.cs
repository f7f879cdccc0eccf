/*
 * Prints what SensorDataAnalyzer.Analysis returns for the first three command-line arguments.
 */
using System;

namespace Millennium
{
    public class Program
    {
        public static void Main(String[] args)
        {
            Console.WriteLine(SensorDataAnalyzer.Analysis(args[0], args[1], args[2]));
        }
    }
}
