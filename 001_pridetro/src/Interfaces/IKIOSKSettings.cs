/*
 * Reads and writes KIOSKSettings through XML asynchronously; saving returns a string result.
 */
using System;
using System.Threading.Tasks;
using pridetro.Models;

namespace pridetro.Interfaces
{
    public interface IKIOSKSettings
    {
        Task<KIOSKSettings> GetKIOSKSettingsFromXML();
        Task<String> SetKIOSKSettingsFromXML(KIOSKSettings settings);
    }
}
