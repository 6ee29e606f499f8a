/*
 * Declares LinePlanReportDS with only a parameterless constructor and an empty private nested
 * class, so neither type holds data or behaviour.
 */
using System.Data.SqlClient;
using Ixdenex.Entity;
using Ixdenex.Garment;
using Ixdenex.Common;
using Ixdenex.FGR;
using Ixdenex.Report;
using Ixdenex.Garment;
using Microsoft.ApplicationBlocks.UIProcess;

class LinePlanReportDS
{
    public LinePlanReportDS()
    {
    }
    private class LinePlanStyleDataTable
    {
        public LinePlanStyleDataTable()
        {
        }
    }
}
