using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations;

[DbContext(typeof(AppDbContext))]
[Migration("20250409103452_AddPrinterTerminalIdFieldsToTerminal")]
public partial class AddPrinterTerminalIdFieldsToTerminal : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.AddColumn<int>(
            name: "printer1_terminal_id",
            table: "device_configs",
            type: "int",
            nullable: true);

        migrationBuilder.AddColumn<int>(
            name: "printer2_terminal_id",
            table: "device_configs",
            type: "int",
            nullable: true);

        migrationBuilder.AddColumn<int>(
            name: "printer3_terminal_id",
            table: "device_configs",
            type: "int",
            nullable: true);

        migrationBuilder.AddColumn<int>(
            name: "printer4_terminal_id",
            table: "device_configs",
            type: "int",
            nullable: true);

        migrationBuilder.AddColumn<int>(
            name: "printer5_terminal_id",
            table: "device_configs",
            type: "int",
            nullable: true);

        migrationBuilder.AddColumn<int>(
            name: "printer6_terminal_id",
            table: "device_configs",
            type: "int",
            nullable: true);

        migrationBuilder.AddColumn<int>(
            name: "printer7_terminal_id",
            table: "device_configs",
            type: "int",
            nullable: true);

        migrationBuilder.AddColumn<int>(
            name: "printer8_terminal_id",
            table: "device_configs",
            type: "int",
            nullable: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropColumn(
            name: "printer1_terminal_id",
            table: "device_configs");

        migrationBuilder.DropColumn(
            name: "printer2_terminal_id",
            table: "device_configs");

        migrationBuilder.DropColumn(
            name: "printer3_terminal_id",
            table: "device_configs");

        migrationBuilder.DropColumn(
            name: "printer4_terminal_id",
            table: "device_configs");

        migrationBuilder.DropColumn(
            name: "printer5_terminal_id",
            table: "device_configs");

        migrationBuilder.DropColumn(
            name: "printer6_terminal_id",
            table: "device_configs");

        migrationBuilder.DropColumn(
            name: "printer7_terminal_id",
            table: "device_configs");

        migrationBuilder.DropColumn(
            name: "printer8_terminal_id",
            table: "device_configs");
    }
}
