/*
 * Records named metrics as numbers or text. It extends IDisposable, so owners must dispose it.
 */
using System;

namespace Selteza.Shared.Metrics
{
    /// <summary>
    /// Records metrics
    /// </summary>
    public interface IMetricsSink : IDisposable
    {
        void RecordValue(string name, double value);

        void RecordText(string name, string value);
    }
}
