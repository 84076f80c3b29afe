// Stands in for AForge.Video.DirectShow's device list (FilterCategory, FilterInfo, FilterInfoCollection): there is no DirectShow here, so no device is listed.
using System;
using System.Collections.Generic;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
        }

        public string MonikerString { get; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
        {
        }
    }
}
