/*
 * Adds a 'SUPPLIER RETURN' row to the document_type table as an Entity Framework Core migration
 * for SQL Server against AppDbContext. Up runs one raw SQL MERGE, and Down is empty, so rolling
 * back leaves the row in place.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Shared.Data.DbContexts;
#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250604101200_InsertSupplierReturnIntoDocumentTypeTable")]
    public partial class InsertSupplierReturnIntoDocumentTypeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The MERGE matches on name, so running it when the row already exists takes the
            // matched branch and rewrites the same value instead of inserting a duplicate.
            migrationBuilder.Sql(@"
            merge into document_type as target
            using (values
                ( 'SUPPLIER RETURN' )
            ) as source(name)
            on target.name = source.name
            when not matched then insert (name) values (source.name)
            when matched then update set target.name = source.name;
            ");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
