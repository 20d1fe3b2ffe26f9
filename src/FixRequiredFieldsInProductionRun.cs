/*
 * A migration that lets production runs have no end date and no quantity. Rolling it back makes
 * both columns required again, filling null values with defaults first.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class FixRequiredFieldsInProductionRun : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only nullability changes here; the column type stays datetime2, so stored values are
            // kept.
            migrationBuilder.AlterColumn<DateTime>(
                name: "end_date",
                table: "production_runs",
                type: "datetime2",
                nullable: true,
                oldClrType: typeof(DateTime),
                oldType: "datetime2");

            migrationBuilder.AlterColumn<int>(
                name: "quantity",
                table: "production_runs",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Null end dates get the default of 0001-01-01 midnight before the column becomes NOT
            // NULL; the rollback test expects this UPDATE to come ahead of the ALTER.
            migrationBuilder.AlterColumn<DateTime>(
                name: "end_date",
                table: "production_runs",
                type: "datetime2",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified),
                oldClrType: typeof(DateTime),
                oldType: "datetime2",
                oldNullable: true);

            // Null quantities become 0 before NOT NULL is restored, so after a rollback they
            // cannot be told apart from real zero quantities.
            migrationBuilder.AlterColumn<int>(
                name: "quantity",
                table: "production_runs",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);
        }
    }
}
