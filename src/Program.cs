using System;
using System.IO;

namespace Name_Formater {
    internal class Program {
        private static void Main(string[] args) {
            do { } while (Prompt());
        }

        private static bool Prompt() {
            Console.WriteLine("Enter Source Directory");
            var src = Console.ReadLine();

            Console.WriteLine("Enter Destination Name");
            var dest = Console.ReadLine();

            Format_Picture(src, dest);

            Console.WriteLine("Work on another folder? Y/N");
            // Any answer other than Y or y ends the loop.
            return Console.ReadLine().Equals("Y", StringComparison.CurrentCultureIgnoreCase);
        }

        private static void Format_Picture(string sourceDirectory, string destDirectory) {
            if (!Directory.Exists(sourceDirectory)) {
                Console.WriteLine("Source directory not found: " + sourceDirectory);
                return;
            }

            foreach (var file in Directory.GetFiles(sourceDirectory)) {
                var segmented = file.Split(Path.DirectorySeparatorChar);
                // Only the last path segment is kept, so the name excludes the
                // folder path. Example: "C:\in\my-icon 2.png" becomes "my_icon_2.png".
                var fileName = segmented[segmented.Length - 1].Replace('-', '_').Replace(' ', '_');

                // File.Copy without an overwrite flag throws if the destination file already
                // exists, including when two names map to the same underscored form; that file
                // is then kept, and this one is skipped.
                try {
                    File.Copy(file, Path.Combine(destDirectory, fileName));
                } catch (IOException e) {
                    Console.WriteLine("Skipped " + file + ": " + e.Message);
                    continue;
                }

                Console.WriteLine("Copied " + file + " to " + destDirectory);
            }
        }

        /// <summary>
        /// The package name read here is discarded.
        /// </summary>
        private static void CreateJavaFilesFromTextures(string sourceDirectory, string destDirectory) {
            var textures = Directory.GetFiles(sourceDirectory);

            Console.WriteLine("What is the package you wish to extend?(your.package.including.class)");
            Console.ReadLine();

            foreach (var t in textures) {
                var segmented = t.Split('\\');
                File.Create(destDirectory + "\\" + segmented[segmented.Length - 1]);
            }
        }
    }
}
