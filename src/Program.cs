using System;
using System.IO;
using System.IO.Compression;

namespace ConsoleApplication
{
    class Program
    {
        static void Main(string[] args)
        {
            string zipPath = Path.Combine(@"C:\Program Files\Torrefen\Process Tray", "Tray.zip");
            // Combining with an empty string returns the folder path unchanged, so the archive is
            // extracted into the folder that contains it.
            string extractPath = Path.Combine(@"C:\Program Files\Torrefen\Process Tray", "");


            try
            {
                // This throws IOException if any entry's target file already exists, and files
                // written before that entry stay in place.
                ZipFile.ExtractToDirectory(zipPath, extractPath);
                Console.WriteLine("Zip file extracted successfully.");
            }          

            
            catch (IOException ex)
            {
                Console.WriteLine("An IO exception occurred: " + ex.Message);
            }
            catch (UnauthorizedAccessException ex)
            {
                Console.WriteLine("Unauthorized access exception occurred: " + ex.Message);
            }
            catch (NotSupportedException ex)
            {
                Console.WriteLine("The operation is not supported: " + ex.Message);
            }
            catch (Exception ex)
            {
                Console.WriteLine("An exception occurred: " + ex.Message);
            }
        }


        static void LogException(Exception ex, string catchBlockName)
        {
        }
    }
}
