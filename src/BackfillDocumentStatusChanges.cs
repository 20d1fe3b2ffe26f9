/*
 * A migration whose upgrade adds one status-change row for each document that has none, copying
 * the document's current status and creation time; its rollback does nothing, so those rows
 * remain.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class BackfillDocumentStatusChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The not-exists guard skips any document that already has a change row, so running
            // this again inserts no duplicates.
            migrationBuilder.Sql(@"
            insert into document_status_changes (document_id, document_status_id, changed_at)
            select document.id, document.document_status_id, document.created_at
            from documents as document
            where not exists (
                select 1 from document_status_changes as change
                where change.document_id = document.id
            );
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
