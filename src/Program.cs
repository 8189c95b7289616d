/*
 * Extracts an archive into the folder that holds it, then prints either success or the failure
 * message, setting exit code 1 whenever extraction throws.
 */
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
            // Combining with an empty segment leaves the folder path unchanged, so the archive's
            // contents land beside the archive itself.
            string extractPath = Path.Combine(@"C:\Program Files\Torrefen\Process Tray", "");


            try
            {
                // Files from an earlier install are overwritten, so the update replaces them all.
                ZipFile.ExtractToDirectory(zipPath, extractPath, true);
                Console.WriteLine("Zip file extracted successfully.");
            }          

            
            catch (IOException ex)
            {
                Console.WriteLine("An IO exception occurred: " + ex.Message);
                // Main returns void, so this exit code is how the launching process learns of the
                // failure.
                Environment.ExitCode = 1;
            }
            catch (UnauthorizedAccessException ex)
            {
                Console.WriteLine("Unauthorized access exception occurred: " + ex.Message);
                Environment.ExitCode = 1;
            }
            catch (NotSupportedException ex)
            {
                Console.WriteLine("The operation is not supported: " + ex.Message);
                Environment.ExitCode = 1;
            }
            catch (Exception ex)
            {
                // This general handler must come after the specific ones, since C# rejects a catch
                // that an earlier catch already covers.
                Console.WriteLine("An exception occurred: " + ex.Message);
                Environment.ExitCode = 1;
            }
        }


        static void LogException(Exception ex, string catchBlockName)
        {
        }
    }
}
