/*
 * A migration that lets device_configs rows have no location_id, and on rollback makes that column
 * required again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class MakeLocationIdNullableInTerminal : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only nullability changes, so existing location_id values stay as they are.
            migrationBuilder.AlterColumn<int>(
                name: "location_id",
                table: "device_configs",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rows with a null location_id are set to 0 before NOT NULL is restored, so the alter
            // does not fail on them.
            migrationBuilder.AlterColumn<int>(
                name: "location_id",
                table: "device_configs",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);
        }
    }
}
