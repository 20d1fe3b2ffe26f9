/*
 * Checks that the SQL Server upgrade and rollback scripts produced from the migrations run
 * statements in the expected order and parse as T-SQL. Each test builds the context and asks its
 * migrator for a script. It then hands the script and a list of expected fragments to a shared
 * helper, which finds each fragment after the previous one and parses the whole script.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Shared.Data.DbContexts;
using Xunit;

namespace Migrations.SqlServer.Tests
{
    public class MigrationScriptTests
    {
        /// <summary>
        /// Expected migration ids in the order EF Core applies them; the upgrade test compares this
        /// list with the assembly's migrations, and the rollback test starts from its last id.
        /// </summary>
        private static readonly string[] MigrationIds =
        {
            "20250408154911_AddTerminalPrinters",
            "20250409103452_AddPrinterTerminalIdFieldsToTerminal",
            "20250410091500_MakeLocationIdNullableInTerminal",
            "20250411164514_AddNumCopiesToTerminal",
            "20250521113745_InsertQualityControlIntoDocumentStatusTable",
            "20250521115026_AddQualityControlToRMDocumentTypeMappings",
            "20250604101200_InsertSupplierReturnIntoDocumentTypeTable",
            "20250623140500_AddBarcodeToProduct",
            "20250708093000_AddProductionRunStatusToProductionRun",
            "20250708104500_FixRequiredFieldsInProductionRun",
            "20250801110920_BackfillDocumentStatusChanges",
            "20251006154149_BackfillEggGraderVirtualLocations",
        };

        [Fact]
        public void UpgradeScriptRunsEveryMigrationInIdOrder()
        {
            using var context = new AppDbContext();
            // Fails if a migration is added, removed or renamed without updating the list, before
            // any script is generated.
            Assert.Equal(MigrationIds, context.Database.GetMigrations());

            // With no arguments, the script runs from an empty database up to the last migration,
            // so it holds every Up method.
            var script = context.GetService<IMigrator>().GenerateScript();

            // There is at least one marker per migration, in id order; the final fragment is the
            // history-row insert for the last migration.
            AssertInOrderAndParses(script,
                "ALTER TABLE [device_configs] ADD [printer8] nvarchar(max) NULL;",
                "ALTER TABLE [device_configs] ADD [printer8_terminal_id] int NULL;",
                "ALTER TABLE [device_configs] ALTER COLUMN [location_id] int NULL;",
                "ALTER TABLE [device_configs] ADD [num_copies] int NOT NULL DEFAULT 1;",
                "merge into document_status as target",
                "ALTER TABLE [rm_document_type_mappings] ADD [quality_control] bit NOT NULL DEFAULT CAST(0 AS bit);",
                "merge into document_type as target",
                "ALTER TABLE [products] ADD [barcode] nvarchar(max) NULL;",
                "ALTER TABLE [production_runs] ADD [production_run_status] int NOT NULL DEFAULT 0;",
                "ALTER TABLE [production_runs] ALTER COLUMN [end_date] datetime2 NULL;",
                "ALTER TABLE [production_runs] ALTER COLUMN [quantity] int NULL;",
                "insert into document_status_changes (document_id, document_status_id, changed_at)",
                "insert into locations (name, is_virtual, egg_grader_id)",
                "VALUES (N'20251006154149_BackfillEggGraderVirtualLocations'");
        }

        [Fact]
        public void RollbackScriptUndoesEveryMigrationInReverseOrder()
        {
            using var context = new AppDbContext();

            // The script runs from the last migration down to InitialDatabase, so every Down
            // method runs, newest first.
            var script = context.GetService<IMigrator>().GenerateScript(MigrationIds[^1], Migration.InitialDatabase);

            // Each null-filling UPDATE must come before its ALTER to NOT NULL, or the ALTER would
            // fail on rows that still hold nulls.
            AssertInOrderAndParses(script,
                "WHERE [MigrationId] = N'20251006154149_BackfillEggGraderVirtualLocations';",
                "UPDATE [production_runs] SET [end_date] = '0001-01-01T00:00:00.0000000' WHERE [end_date] IS NULL;",
                "ALTER TABLE [production_runs] ALTER COLUMN [end_date] datetime2 NOT NULL;",
                "UPDATE [production_runs] SET [quantity] = 0 WHERE [quantity] IS NULL;",
                "ALTER TABLE [production_runs] DROP COLUMN [production_run_status];",
                "ALTER TABLE [products] DROP COLUMN [barcode];",
                "ALTER TABLE [rm_document_type_mappings] DROP COLUMN [quality_control];",
                "ALTER TABLE [device_configs] DROP COLUMN [num_copies];",
                "UPDATE [device_configs] SET [location_id] = 0 WHERE [location_id] IS NULL;",
                "ALTER TABLE [device_configs] ALTER COLUMN [location_id] int NOT NULL;",
                "ALTER TABLE [device_configs] DROP COLUMN [printer8_terminal_id];",
                "ALTER TABLE [device_configs] DROP COLUMN [printer8];",
                "WHERE [MigrationId] = N'20250408154911_AddTerminalPrinters';");
            // The rollback script must contain no merge statement at all.
            Assert.DoesNotContain("merge into", script);
        }

        /// <summary>
        /// Each search starts just past the previous match, so a fragment found only earlier in the
        /// script fails. For example, a match at 100 with length 20 moves the next search start to
        /// 120.
        /// </summary>
        private static void AssertInOrderAndParses(string script, params string[] statements)
        {
            var position = 0;
            foreach (var statement in statements)
            {
                var found = script.IndexOf(statement, position, StringComparison.Ordinal);
                Assert.True(found >= 0, $"Not found after position {position}: {statement}");
                position = found + statement.Length;
            }

            // Parses with the T-SQL 160 grammar and quoted identifiers on; any parse error fails
            // the test even when every fragment was found.
            new TSql160Parser(initialQuotedIdentifiers: true).Parse(new StringReader(script), out var errors);
            Assert.Empty(errors);
        }
    }
}
