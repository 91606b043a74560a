/*
 * Describes the configuration item record type: its form name, smart-IT type, viewer flag and
 * landing-console setting. Matching and validation use patterns computed by the server on each
 * call, so changes to the server's patterns take effect at once.
 */
using System.Text.RegularExpressions;

namespace RENVADEX.Core
{
    public class CI :RenvadexRecordClass
    {
        public override string Form => _Form;

        private const string _Form = "AST:ComputerSystem";
        public override string View => _View;
        private const bool _ShowInLandingConsole = true;
        private const string _View = null;
        protected override string SmartITtype => "asset";
        public override string MatchingPattern => Server.ComputedCIMatchingPattern();
        public override bool IsViewer => true;
        public override bool ShowInLandingConsole => _ShowInLandingConsole;
         

        public CI(RENVADEXServer Server) : base(Server)
        {
            this.m_Type = "CI";
        }

        public override bool IsValid(string strInput)
        {
            // A blank input, or a server with no validating pattern, is never valid.
            if (string.IsNullOrWhiteSpace(strInput) || string.IsNullOrWhiteSpace(Server.ComputedCIValidatingPattern()))
            {
                return false;
            }

            // Validation runs the pattern transformed by StrictPattern(). Match below runs the raw
            // computed pattern instead.
            if (new Regex(Server.ComputedCIValidatingPattern().StrictPattern()).Match(strInput).Success)
            {
                return true;
            }

            return false;
        }

        public override string Match(string strInput)
        {
            if (!string.IsNullOrWhiteSpace(strInput) && !string.IsNullOrWhiteSpace(Server.ComputedCIMatchingPattern()))
            {
                // Returns only the first matching substring, not the whole input. With no match,
                // or a blank input or pattern, the result is null.
                var match = new Regex(Server.ComputedCIMatchingPattern()).Match(strInput);
                if (match.Success)
                {
                    return match.Value;
                }
            }
            
            return null;
        }
    }

}
