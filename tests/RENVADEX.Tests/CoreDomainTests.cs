/*
 * Tests the core's server-independent logic. It covers finding ticket numbers in text, viewer
 * rights and strict matching, and quick searches turned into AR qualifications. It also covers
 * compiling free text against a form's fields, scope-down scripts, and a ServiceNow query. The
 * rest covers settings and saved views read back from disk, tag expansion, mid-tier links and
 * related searches. Servers are built in memory with chosen viewer rights and never contact a
 * host. The internal QualBuilderService is reached by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using RENVADEX.Core;
using RENVADEX.Core.DORVIMEX.AR;
using RENVADEX.Core.Tags;
using Xunit;
using static RENVADEX.Core.QuickSearchExpression;

namespace RENVADEX.Tests
{
    public class CoreDomainTests
    {
        /// <summary>
        /// Holds a full incident number, a short change number, and an incident number with only
        /// eleven digits, which must not match.
        /// </summary>
        const string Text = "Re: INC000000000123 and CRQ-45 (not INC00000000012)";

        /// <summary>
        /// Incident viewing is always granted; change viewing is the switch that the rights tests
        /// turn off.
        /// </summary>
        static RENVADEXServer Server(bool changeViewer = true)
        {
            var server = new RENVADEXServer { ServerName = "arserver" };
            server.CurrentUser.IsIncidentViewer = true;
            server.CurrentUser.IsChangeViewer = changeViewer;
            return server;
        }

        // The AR fields of a form as the server describes them; "Summary" is the default one.
        static readonly FieldMatch[] Fields = { new FieldMatch("HPD:Help Desk", "Summary", new[] { "Description" }), new FieldMatch("HPD:Help Desk", "status", new[] { "Status" }),
            new FieldMatch("HPD:Help Desk", "name", new[] { "First_Name", "Last_Name" }) { FieldConjunction = ConjunctionTypes.And } };

        /// <summary>
        /// A minimal view whose enable and check lookups return the given default and whose setters
        /// keep nothing, so a build sees only defaults.
        /// </summary>
        class View : QueryViewBase<View>
        {
            public override bool GetIsEnabled(string key, bool defaultValue) => defaultValue;
            public override void SetIsEnabled(string key, bool value) { }
            public override bool GetIsChecked(string key, bool defaultValue) => defaultValue;
            public override void SetIsChecked(string key, bool value) { }
        }

        // QualBuilderService is internal: it is made here by reflection, as RemedyServiceProvider makes it.
        static Task<RenvadexQuery<View>> QuickSearch(RENVADEXServer server, string expression)
        {
            // The type is looked up by its full name, built around a new ARQualBuilder, and its
            // generic Build is closed over View before the call.
            var type = typeof(ARQualBuilder).Assembly.GetType("RENVADEX.Core.DORVIMEX.AR.QualBuilderService");
            var service = Activator.CreateInstance(type, new ARQualBuilder());
            var build = type.GetMethods().Single(m => m.Name == "Build" && m.IsGenericMethod).MakeGenericMethod(typeof(View));
            // Arguments: the server, two nulls, the search name "Quick Search", the typed
            // expression and start record 0.
            return (Task<RenvadexQuery<View>>)build.Invoke(service, new object[] { server, null, null, "Quick Search", expression, 0 });
        }

        [Fact]
        public void TicketIdsInATextAreFoundInFullAndShortForm()
        {
            var server = Server();
            // The short form is padded to twelve digits: "CRQ-45" becomes "CRQ" + "000000000045".
            // Records come back in the order they appear.
            Assert.Equal(new[] { "INC000000000123", "CRQ000000000045" }, server.GetRecords(Text).Select(r => r.ID));
            Assert.IsType<ChangeRecord>(server.GetRecords(Text).Last());
            Assert.True(server.IsValid(Text));
            // Eleven digits are too few, so this is no valid number.
            Assert.False(server.IsValid("INC00000000012"));
        }

        [Fact]
        public void AnIdCountsOnlyForItsViewersAndStrictlyOnlyAlone()
        {
            var server = Server(changeViewer: false);
            // Without change viewing, the change number is dropped and only the incident remains.
            Assert.Equal(new[] { "INC000000000123" }, server.GetRecords(Text).Select(r => r.ID));
            // userCheck false skips the viewer rights; isStrict accepts only a string that is one
            // number alone, so the longer text fails.
            Assert.True(server.IsValid("CRQ-45", userCheck: false, isStrict: true));
            Assert.False(server.IsValid(Text, userCheck: false, isStrict: true));
        }

        [Fact]
        public void AQuickSearchBecomesAnARQualification()
        {
            // Surrounding spaces are ignored and "INC-123" is padded to INC000000000123 before it
            // is placed in the qualification.
            var query = QuickSearch(Server(), " INC-123 ").GetAwaiter().GetResult();
            Assert.Equal("'1000000161'=\"INC000000000123\"", query.Qual);
            Assert.Equal("Incident", query.Type);

            // Free text is compiled against the form's fields, which only the AR provider supplies.
            Assert.Equal("'Description'LIKE\"%printer%\" AND NOT 'Status'=\"Closed\"", new ARQualBuilder().CompileQual("printer -status:=Closed", Fields));
            // A pair joined otherwise than its parent keeps its order in the output.
            Assert.Equal("('Description'LIKE\"%printer%\" OR 'Description'LIKE\"%scanner%\") AND 'Status'=\"New\"", new ARQualBuilder().CompileQual("printer OR scanner status:=New", Fields));
            // A hyphen inside a word, a brace in a quoted term, a NOT alone in a group and the AND of a field's columns stay as typed.
            Assert.Equal("'Description'LIKE\"%e-mail%\"", new ARQualBuilder().CompileQual("e-mail", Fields));
            // Braces inside a quoted term are kept literally within the LIKE pattern.
            Assert.Equal("'Description'LIKE\"%{x} lost%\"", new ARQualBuilder().CompileQual("\"{x} lost\"", Fields));
            // A group holding only a NOT loses its parentheses.
            Assert.Equal("NOT 'Description'LIKE\"%printer%\"", new ARQualBuilder().CompileQual("(NOT printer)", Fields));
            // The name field spans two columns with an And conjunction, so one term becomes a
            // bracketed AND over both columns.
            Assert.Equal("('First_Name'LIKE\"%smith%\" AND 'Last_Name'LIKE\"%smith%\")", new ARQualBuilder().CompileQual("name:smith", Fields));
        }

        [Fact]
        public void ADeniedIdFailsAndMalformedOrRawExpressionsStillCompile()
        {
            // Without change viewing, the quick search for a change number is cancelled.
            Assert.Throws<OperationCanceledException>(() => QuickSearch(Server(changeViewer: false), "CRQ-45").GetAwaiter().GetResult());

            var builder = new ARQualBuilder();
            // Operators with no terms compile to an empty string.
            Assert.Equal(string.Empty, builder.CompileQual("AND OR", Fields));
            // An unclosed quote runs to the end of the input.
            Assert.Equal("'Description'LIKE\"%out of paper%\"", builder.CompileQual("\"out of paper", Fields));
            // Text already written as an AR qualification with quoted field names passes through
            // unchanged.
            Assert.Equal("'1'=\"x\" AND 'Status'=\"New\"", builder.CompileQual("'1'=\"x\" AND 'Status'=\"New\"", Fields));
        }

        [Fact]
        public void AScopeDownScriptThatDoesNotCompileFailsInsteadOfLiftingTheScope()
        {
            var type = typeof(ARQualBuilder).Assembly.GetType("RENVADEX.Core.DORVIMEX.AR.QualBuilderService");
            var service = Activator.CreateInstance(type, new ARQualBuilder());
            // The script inside PARSE has a syntax error, so no qualification can be produced from
            // it.
            var provider = new RenvadexProvider { ProviderName = "Company scope", Qualification = "PARSE(return \"'Company' = \" + ;)" };
            var scopeDown = (Task<string>)type.GetMethod("GetScopeDown").Invoke(service, new object[] { Server(), null, provider });
            // Awaiting the result throws an exception whose message contains "[Script Error]"; no
            // qualification is returned.
            Assert.Contains("[Script Error]", Assert.ThrowsAny<Exception>(() => scopeDown.GetAwaiter().GetResult()).Message);
        }

        [Fact]
        public void AQuickSearchBecomesAServiceNowQuery()
        {
            var server = new RENVADEXServer { ServerType = ServerTypes.ServiceNow, URL = "sn.example.com" };
            // A field:term pair becomes field=*term*, a contains match, with no proxy needed.
            Assert.Equal("short_description=*printer*", server.ServiceProvider.Build(server, null, "incident", "short_description:printer").GetAwaiter().GetResult());
        }

        [Fact]
        public void ServersSavedInTheSettingsAreReadBack()
        {
            // A uniquely named folder keeps this run's settings apart from any others.
            var folder = Path.Combine(Path.GetTempPath(), "renvadex-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var server = new RENVADEXServer { Name = "Production", URL = "ar.example.com", ServerType = ServerTypes.ServiceNow, IncidentMatchingPattern = @"IM\d{6}" };
                var settings = RenvadexSettings.Get(folder);
                settings.Servers.Add(server);
                settings.Save();
                // Dropping the cached settings makes the next Get read the saved file, which
                // NotSame below confirms.
                RenvadexSettings.DiscardChanges(folder);

                var read = RenvadexSettings.Get(folder).Servers[server.GUID];
                Assert.NotSame(server, read);
                Assert.Equal(new[] { "Production", "ar.example.com", @"IM\d{6}" }, new[] { read.Name, read.URL, read.IncidentMatchingPattern });
                Assert.Equal(ServerTypes.ServiceNow, read.ServerType);
            }
            finally
            {
                RenvadexSettings.DiscardChanges(folder);
                // The folder is deleted recursively, together with the saved settings file.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ASavedViewWhoseEnumTypeIsGoneStillLoads()
        {
            var path = Path.Combine(Path.GetTempPath(), "renvadex-tests-" + Guid.NewGuid().ToString("N"));
            // One Submitters entry names an enum type that resolves to no type; the other is a
            // plain string.
            File.WriteAllText(path, "{\"Label\":\"Mine\",\"Submitters\":[{\"__type\":\"Enum:#RENVADEX.Core\",\"EnumType\":\"RENVADEX.Core.Gone,RENVADEX.Core\",\"Value\":1},\"bob\"]}");
            try
            {
                var view = RENVADEX.Outlook.ViewItem.Load(path);
                Assert.Equal("Mine", view.Label);
                // The entry that cannot be resolved loads as null in its place, and the string
                // after it is kept.
                Assert.Equal(new object[] { null, "bob" }, view.Submitters);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ASimpleTagTakesTheValueOfItsVariable()
        {
            var context = new TagContext();
            // The variable is given as a function returning an object, and its members are read
            // through dotted tags.
            context.SetVariable("Source", () => new { Summary = "Printer jam", ID = "INC000000000123" });
            // Angle brackets that name no variable, as around an address, stay as written.
            Assert.Equal("RE: Printer jam [INC000000000123] to Alice <alice@example.com>", context.ExpandTags("RE: <$Source.Summary> [<$Source.ID>] to Alice <alice@example.com>"));
        }

        [Fact]
        public void ATagListsAVariablesNumbersAndReadsAMemberOfAString()
        {
            var context = new TagContext();
            context.SetVariable("Counts", new[] { 1, 2 });
            context.SetVariable("Name", "Alice");
            // An array expands to one element per line, joined by Environment.NewLine; Name.Length
            // reads the string's length, 5.
            Assert.Equal("1" + Environment.NewLine + "2 / 5", context.ExpandTags("<$Counts> / <$Name.Length>"));
        }

        [Fact]
        public void ATicketOpensInTheMidTier()
        {
            // The root comes from the server's provider; the server here is a ServiceNow one whose
            // URL carries its path as an AR server's would be written.
            var server = Server();
            server.ServerType = ServerTypes.ServiceNow;
            // The expected links begin with https although no Protocol is set here.
            server.URL = "midtier.example.com/arsys";

            var incident = server.GetRecord("INC-123");
            // The instance ID passed in is the last query value of the landing console link.
            Assert.Equal("https://midtier.example.com/arsys/forms/arserver/SHR%3ALandingConsole/Default+Administrator+View/?mode=search&F304255500=HPD%3aHelp+Desk&F1000000076=FormOpen&F303647600=ShowTicket&F304249330=IDGAA5",
                incident.RenvadexClass.GetForm().OpenTicketURL(incident.ID, "IDGAA5"));
            var request = server.GetRecord("REQ-7");
            // A request is not on the landing console: its own form and view, by instance ID and request ID.
            Assert.Equal("https://midtier.example.com/arsys/forms/arserver/SRM%3aRequest/RQC+Request+Master+View?format=html&mode=Search&qual=%27179%27%3d%22IDGAA7%22&F1000000829=REQ000000000007",
                request.RenvadexClass.GetForm().OpenTicketURL(request.ID, "IDGAA7"));
        }

        [Fact]
        public void ARecordSearchesOnlyTheTypesItKnows()
        {
            var change = Server().GetRecord("CRQ-45");
            // Searching for problems related to a change is not supported and throws
            // NotImplementedException.
            Assert.Throws<NotImplementedException>(() => change.SearchRelated("Problem"));
        }
    }
}
