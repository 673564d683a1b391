/*
 * Runs offline procedure classes against a SQLite file that the test writes at
 * SQLiteProcedure.DatabasePath. A procedures table holds each script as numbered lines of a type
 * and a text, beside the data tables the script queries. PARAM binds request values, SET computes
 * a variable, IF and ENDIF skip blocks, COMMAND changes data and SELECT returns rows, which the
 * procedure classes map onto response objects. The tests check prompts read as instructions with
 * their items, nested skipping, a parameter default, that a COMMAND's change is not kept, and an
 * unbound parameter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using IxvoNix.DTO.Requests;
using IxvoNix.DTO.Responses;
using Shared.Ordering.Auxiliary;
using Shared.ServiceInterfaces;
using Shared.Setup.Config;
using Shared.WebApi.Offline;
using Shared.WebApi.Offline.DB;
using SQLite;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Offline procedures run as scripts from an offline database the test makes, their rows read
    /// back as the app's objects.
    /// </summary>
    [Collection("DependencyService")]
    public class OfflineProcedureTests
    {
        private static readonly TempFileSystem FileSystem = new TempFileSystem("offline-");

        public OfflineProcedureTests()
        {
            Forms.Init(null, null);
            DependencyService.RegisterSingleton<IFileSystem>(FileSystem);
        }

        [Fact]
        public async Task OrderMetaDataIsReadAsInstructionsWithTheirItems()
        {
            // @ordertype holds the request's order types as JSON, so $[0].Value is std and only
            // the po and ship prompts are read. @customers has one entry, so the IF block is
            // skipped.
            makeDatabase("order_meta_data", new[]
            {
                "CREATE TABLE prompts (ordertype TEXT, key TEXT, description TEXT, required INTEGER)",
                "INSERT INTO prompts VALUES ('std', 'po', 'PO NUMBER', 1), ('std', 'ship', 'SHIP WHEN', 0), ('rush', 'note', 'NOTE', 0)",
                "CREATE TABLE promptitems (parentkey TEXT, abbrev TEXT, description TEXT)",
                "INSERT INTO promptitems VALUES ('ship', 'AM', 'MORNING'), ('ship', 'PM', 'AFTERNOON'), ('note', 'N', 'NONE')",
            },
                "PARAM|@ordertype",
                "PARAM|@customers",
                "SET|@type = json_extract(@ordertype, '$[0].Value')",
                "IF|json_array_length(@customers) = 0",
                "SELECT|SELECT 'no customers' AS key",
                "ENDIF|",
                "SELECT|SELECT key, description, required FROM prompts WHERE ordertype = @type ORDER BY key",
                "SELECT|SELECT parentkey, abbrev, description FROM promptitems WHERE parentkey IN (SELECT key FROM prompts WHERE ordertype = @type) ORDER BY abbrev");

            OrderMetaResponseRev response = await new OfflineProcedureMeta().Execute(new OrderMetaRequest
            {
                User = new User(),
                Customers = new List<Customer> { new Customer { Number = "C100" } },
                OrderTypes = new List<Shared.Ordering.Auxiliary.Type> { new Shared.Ordering.Auxiliary.Type { Key = "type", Value = "std" } },
            });

            // Items join their instruction by parentkey in abbrev order: ship gets AM then PM, and
            // po gets none.
            Assert.Equal(new[] { "po", "ship" }, response.Instructions.Select(x => x.Key));
            Assert.True(response.Instructions[0].Required);
            Assert.Empty(response.Instructions[0].Items);
            Assert.Equal(new[] { "MORNING", "AFTERNOON" }, response.Instructions[1].Items.Select(x => x.Description));
        }

        [Fact]
        public async Task NestedBlocksAreSkippedDefaultsBoundAndChangesRolledBack()
        {
            // @group has one entry, so the outer IF is false; both of its SELECTs and the nested
            // IF 1 block are skipped, each ENDIF closing the nearest IF. The first SELECT that
            // runs fills GroupSet. @limit defaults to 1, and with ID 1 the rows above 1 ordered by
            // id give only B.
            makeDatabase("customer_groups", new[]
            {
                "CREATE TABLE groups (id INTEGER, description TEXT)",
                "INSERT INTO groups VALUES (1, 'A'), (2, 'B'), (3, 'C')",
            },
                "PARAM|@group",
                "PARAM|@limit = 1",
                "COMMAND|INSERT INTO groups VALUES (0, 'SCRATCH')",
                "IF|json_array_length(@group) = 0",
                "IF|1",
                "SELECT|SELECT 'inner' AS description",
                "ENDIF|",
                "SELECT|SELECT 'outer' AS description",
                "ENDIF|",
                "SELECT|SELECT 1 AS id, 'ALL GROUPS' AS description",
                "SELECT|SELECT id, description FROM groups WHERE id > json_extract(@group, '$[0].ID') ORDER BY id LIMIT @limit");

            GroupResponseRev response = await new OfflineProcedureGroups().Execute(new GroupRequest { Groups = new List<Group> { new Group { ID = 1 } } });

            Assert.Equal("ALL GROUPS", response.GroupSet.Description);
            Assert.Equal("B", response.Groups.Single().Description);
            // Three rows show that the SCRATCH row inserted by COMMAND was rolled back.
            using (SQLiteConnection db = new SQLiteConnection(SQLiteProcedure.DatabasePath))
                Assert.Equal(3, db.ExecuteScalar<int>("SELECT COUNT(*) FROM groups"));

            // The script selects @groups, which no PARAM line declares, and the run ends in an
            // InvalidOperationException.
            makeDatabase("customer_list", new string[0], "SELECT|SELECT @groups");
            await Assert.ThrowsAsync<InvalidOperationException>(() => new OfflineProcedureCustomers().Execute(new CustomerRequest()));
        }

        /// <summary>
        /// A new offline database with the given tables and one procedure, each line "TYPE|text".
        /// </summary>
        private static void makeDatabase(string procedure, string[] tables, params string[] lines)
        {
            // Deleting first gives each call a new file with only this procedure and these tables.
            File.Delete(SQLiteProcedure.DatabasePath);
            using SQLiteConnection db = new SQLiteConnection(SQLiteProcedure.DatabasePath);
            // Each script line is stored with its index as line number, its type and its text.
            db.Execute("CREATE TABLE procedures (name TEXT, line INTEGER, type TEXT, text TEXT)");
            foreach (string table in tables)
                db.Execute(table);
            // Each entry is split on '|', and only its first two parts are stored, so the text
            // must not itself contain '|'.
            for (int i = 0; i < lines.Length; i++)
                db.Execute("INSERT INTO procedures VALUES (?, ?, ?, ?)", procedure, i, lines[i].Split('|')[0], lines[i].Split('|')[1]);
        }
    }
}
