using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Timers;

namespace Brivivia.Application.Gui.Dialogs
{
    /// <summary>
    /// This class is an organized way of presenting version information about a specified file.
    /// </summary>
    public class ModuleVersionInfo
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">The name of the file.</param>
        /// <param name="fileVersion">The file version of the file.</param>
        /// <param name="path">The location of the file.</param>
        /// <param name="timestamp">The last modified time of the file.</param>
        public ModuleVersionInfo(string name, string fileVersion, string path, string timestamp)
            : this(name, fileVersion, string.Empty, path, timestamp)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="name">The name of the file.</param>
        /// <param name="fileVersion">The file version of the file or dotnet assembly name.</param>
        /// <param name="assemblyVersion">The assembly version of the file if this is a dotnet assembly.  Otherwise, this value is empty or null.</param>
        /// <param name="path">The location of the file.</param>
        /// <param name="timestamp">The last modified time of the file.</param>
        public ModuleVersionInfo(string name, string fileVersion, string assemblyVersion, string path, string timestamp)
        {
            // Every null argument becomes an empty string, so all properties are non-null and
            // format without a "null" gap.
            Name = name ?? string.Empty;
            AssemblyVersion = assemblyVersion ?? string.Empty;
            FileVersion = fileVersion ?? string.Empty;
            Path = path ?? string.Empty;
            Timestamp = timestamp ?? string.Empty;
        }

        /// <summary>
        /// Gets the name of the file. 
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "string", Justification = "I like the property name more than naming convention requires me to avoid type names in identifiers.")]
        public string Name { get; private set; }

        /// <summary>
        /// Gets the file version string.
        /// </summary>
        public string FileVersion { get; private set; }

        /// <summary>
        /// Gets the assembly version string.
        /// </summary>
        public string AssemblyVersion { get; private set; }

        /// <summary>
        /// Gets the timestamp of the file.
        /// </summary>
        public string Timestamp { get; private set; }

        /// <summary>
        /// Gets the path to the file.
        /// </summary>
        public string Path { get; private set; }

        /// <summary>
        /// Gets the tabbed header string.
        /// </summary>
        /// <returns>The tabbed header string.</returns>
        internal static string GetTsvHeader()
        {
            // Column order here must match the order used by ToString(true), or rows will not line
            // up under the header.
            return "Name\tFileVersion\tAssemblyVersion\tTimestamp\tPath";
        }

        /// <summary>
        /// Gets the tabbed string.
        /// </summary>
        /// <returns>The tabbed string.</returns>
        internal string ToString(bool tabSeparatedValueFormat)
        {
            // Tab-separated output has no escaping. A tab inside a name or path would shift every
            // following column.
            return tabSeparatedValueFormat
                ? string.Format("{0}\t{1}\t{2}\t{3}\t{4}", Name, FileVersion, AssemblyVersion, Timestamp, Path)
                : ToString();
        }

        /// <summary>
        /// Converts the instance of this class to a string.
        /// </summary>
        /// <returns>Returns the current instance's properties in string format.</returns>
        public override string ToString()
        {
            // For example, the values "a.dll", "1.0", "", "t", "c:\a.dll" give "Name: a.dll,
            // FileVer: 1.0, AsmVer: , Timestamp: t, Path: c:\a.dll".
            return string.Format("Name: {0}, FileVer: {1}, AsmVer: {2}, Timestamp: {3}, Path: {4}", Name, FileVersion, AssemblyVersion, Timestamp, Path);
        }
    }
}
