/*
 * Points the two lookup roots at the folders named on the command line, then reads seven
 * definition dictionaries from the XMLCache singleton and prints each one's count and keys. The
 * roots are assigned before XMLCache.theInstance is first read, so any lookup it makes starts from
 * the given folders.
 */
using System;
using System.Collections;
using NationalInstruments.VeriStand.Internal;
using NationalInstruments.VeriStand.XMLReader;

// Lists the definitions that XMLCache finds under a common application data folder and a common
// documents folder.
class Program
    {
    static int Main(string[] args)
        {
        // With fewer than two arguments the program prints usage to standard error and exits with
        // 1; any arguments past the second are ignored.
        if (args.Length < 2)
            {
            Console.Error.WriteLine("usage: ListDefinitions <common application data folder> <common documents folder>");
            return 1;
            }
        DirectoryUtilities.CommonApplicationData = args[0];
        DirectoryUtilities.CommmonDocuments = args[1];

        XMLCache cache = XMLCache.theInstance;
        Print("SystemExplorerPages", cache.SystemExplorerPages);
        Print("CustomDevices", cache.CustomDevices);
        Print("CustomDevicePages", cache.CustomDevicePages);
        Print("TimingAndSync", cache.TimingAndSync);
        Print("TimingSyncPages", cache.TimingSyncPages);
        Print("CustomSteps", cache.CustomSteps);
        Print("CustomStepPages", cache.CustomStepPages);
        return 0;
        }

    /// <summary>
    /// Prints the keys in the dictionary's own enumeration order; an empty dictionary prints only
    /// its name and 0.
    /// </summary>
    static void Print(string name, IDictionary dictionary)
        {
        Console.WriteLine("{0}: {1}", name, dictionary.Count);
        foreach (object key in dictionary.Keys)
            Console.WriteLine("  {0}", key);
        }
    }
