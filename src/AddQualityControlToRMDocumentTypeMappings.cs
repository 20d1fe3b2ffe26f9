/*
 * Adds a non-nullable bit column, quality_control, to rm_document_type_mappings when applied and
 * removes it on rollback, so Up and Down are exact inverses.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250521115026_AddQualityControlToRMDocumentTypeMappings")]
    public partial class AddQualityControlToRMDocumentTypeMappings : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows are filled with false because SQL Server rejects adding a NOT NULL
            // column to a populated table without a default.
            migrationBuilder.AddColumn<bool>(
                name: "quality_control",
                table: "rm_document_type_mappings",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any stored flag values are lost here, and reapplying Up resets every row to false.
            migrationBuilder.DropColumn(
                name: "quality_control",
                table: "rm_document_type_mappings");
        }
    }
}
