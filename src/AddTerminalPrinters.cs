/*
 * Extends the device_configs table with eight optional text columns, printer1 through printer8.
 * The two methods mirror each other: Up adds the columns and Down removes exactly the same ones.
 * The DbContext attribute ties this migration to AppDbContext. The Migration attribute gives the
 * identifier that Entity Framework Core uses to order and track applied migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250408154911_AddTerminalPrinters")]
    public partial class AddTerminalPrinters : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, existing rows in device_configs get NULL. So no
            // default value is needed, and the column can be added to a table that already holds
            // data.
            migrationBuilder.AddColumn<string>(
                name: "printer1",
                table: "device_configs",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "printer2",
                table: "device_configs",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "printer3",
                table: "device_configs",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "printer4",
                table: "device_configs",
                type: "nvarchar(max)",
                nullable: true);

            // Every column uses nvarchar(max), so stored values have no length limit. Each column
            // is added in its own call with identical settings.
            migrationBuilder.AddColumn<string>(
                name: "printer5",
                table: "device_configs",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "printer6",
                table: "device_configs",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "printer7",
                table: "device_configs",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "printer8",
                table: "device_configs",
                type: "nvarchar(max)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The drops follow the same order as the adds in Up. That order does not matter, since
            // none of these columns depends on another. Dropping a column discards any values
            // stored in it, so rolling back loses that data.
            migrationBuilder.DropColumn(
                name: "printer1",
                table: "device_configs");

            migrationBuilder.DropColumn(
                name: "printer2",
                table: "device_configs");

            migrationBuilder.DropColumn(
                name: "printer3",
                table: "device_configs");

            migrationBuilder.DropColumn(
                name: "printer4",
                table: "device_configs");

            migrationBuilder.DropColumn(
                name: "printer5",
                table: "device_configs");

            migrationBuilder.DropColumn(
                name: "printer6",
                table: "device_configs");

            migrationBuilder.DropColumn(
                name: "printer7",
                table: "device_configs");

            // After this last drop, device_configs has the same columns it had before Up ran.
            migrationBuilder.DropColumn(
                name: "printer8",
                table: "device_configs");
        }
    }
}
