using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;
#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
	/// <inheritdoc />
	[DbContext(typeof(AppDbContext))]
	[Migration("20250708093000_AddProductionRunStatusToProductionRun")]
	public partial class AddProductionRunStatusToProductionRun : Migration
	{
		/// <inheritdoc />
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			migrationBuilder.AddColumn<int>(
				name: "production_run_status",
				table: "production_runs",
				type: "int",
				nullable: false,
				defaultValue: 0);
		}

		/// <inheritdoc />
		protected override void Down(MigrationBuilder migrationBuilder)
		{
			migrationBuilder.DropColumn(
				name: "production_run_status",
				table: "production_runs");
		}
	}
}
