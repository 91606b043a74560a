/*
 * Pulls the script text out of a CDATA section in a tag and runs it as a PowerShell script in a
 * runspace the caller supplies, flattening the output into one comma-separated string.
 */
namespace RENVADEX.Core.Tags
{
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Management.Automation;
    using System.Management.Automation.Runspaces;


    public class PowerShellTag : Tag
    {
        public string command       { get; protected set; }

        public PowerShellTag(string Tag)
        {
            Name = Tag;
            // Takes the text between "<![CDATA[" and the first following "]]>", across line
            // breaks, rejecting sections that hold only whitespace; "<![CDATA[Get-Date]]>" gives
            // "Get-Date", and no match leaves command empty.
            command = Regex.Match(Tag, @"(?<=<!\[CDATA\[)(?!\s*]]>).+?(?=\]\]>)", RegexOptions.IgnoreCase | RegexOptions.Singleline).Value;
        }

        /// <summary>
        /// A null runspace yields an empty string without running anything.
        /// </summary>
        public string Run(Runspace runspace)
        {
            if (runspace != null)
            {
                var pipeline = PowerShell.Create().AddScript(command);
                pipeline.Runspace = runspace;

                var results = pipeline.Invoke();

                if (results != null)
                {
                    // Each result becomes its ToString text, with null items as empty strings, so
                    // two results 1 and 2 give "1, 2".
                    return string.Join(", ", results
                    .Select(R =>
                    {
                        return R == null ? string.Empty : R.ToString();
                    }).ToArray());
                }
                else
                    return string.Empty;

            }
            else
                return string.Empty;
        }
    }
}
