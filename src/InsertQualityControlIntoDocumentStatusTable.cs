/*
 * Ensures the document_status table holds the QUALITY CONTROL and AUDIT statuses when this
 * migration is applied, through one SQL merge that matches on name, while Down leaves data
 * unchanged.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Migrations.SqlServer.Data;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250521113745_InsertQualityControlIntoDocumentStatusTable")]
    public partial class InsertQualityControlIntoDocumentStatusTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each listed name is inserted only when no row already has that name; a matched row
            // gets its name set to the same value, so existing rows keep their data and a rerun
            // adds no duplicates.
            migrationBuilder.Sql(@"
            merge into document_status as target
            using (values
                ( 'QUALITY CONTROL' ),
                ( 'AUDIT' )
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
