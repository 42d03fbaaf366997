/*
 * Declares the read-only fields that add, delete and move log items share: the element's name,
 * type, ids, quiet flag, page, place on that page, and position.
 */
using Prirevia.DALBENOR.Engine.ReportData;
using Prirevia.DALBENOR.Engine.ActionHandler;

namespace Prirevia.DALBENOR.CommonUI.MetadataRefresh.Log
{
    public interface IUpdateItem
    {
        string Name { get;  }

        ReportElementType ElementType { get;  }

        string Id { get;  }

        string UniqueId { get; }                // used to uniquely identify moved elements

        bool Quietly { get; }
        
        string Page { get; }

        /// <summary>
        /// This PageLocation is the Header, Body or Footer enum from the log namespace.
        /// </summary>
        PageLocation PageLocation { get; }

        int Pos { get; }
    }
}
