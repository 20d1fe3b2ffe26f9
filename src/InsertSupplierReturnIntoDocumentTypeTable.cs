using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    public partial class InsertSupplierReturnIntoDocumentTypeTable : Migration
    {
        /// <summary>
        /// EF Core creates migrations through reflection, so this public parameterless constructor
        /// must remain.
        /// </summary>
        public InsertSupplierReturnIntoDocumentTypeTable()
        {
        }
    }
}
