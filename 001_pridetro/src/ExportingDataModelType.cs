/*
 * Selects whether an export handles worker or company data for IExportReportHandler.export.
 */
namespace pridetro
{
    public enum ExportingDataModelType
    {
        WORKER,
        COMPANY
    }
}
