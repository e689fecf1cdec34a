// Stand-in for the product's main program (the EMS client exe) as the update site ships it.
// serve.sh builds it once per version of update.xml, putting the version in for the placeholder.
[assembly: System.Reflection.AssemblyFileVersion("VERSION")]

class Product
{
    static void Main()
    {
        System.Console.WriteLine("EMS client stand-in VERSION");
    }
}
