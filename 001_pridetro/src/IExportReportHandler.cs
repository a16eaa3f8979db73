/*
 * Writes object lists to a named file according to the model type, emails a file and deletes one;
 * export and delete return success as awaitable bools.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace pridetro
{
    public interface IExportReportHandler
    {
        Task<bool> export(String filename, List<Object> dataList, ExportingDataModelType modelType);
        void email(String filename, String body, String subject);
        Task<bool> deleteIfExist(String filename);
    }
}
