/*
 * A document's links as the document loader (DocumentPorcessing) reads them: the R4 links
 * (LinksItemViewModel rows) and the 365 link table (Codex365DocumentLinkTableBase rows), both
 * fetched from the data service's document/links route, or read from the link bytes a document
 * model carries. Link bytes are UTF-8 JSON arrays of those rows. Links of type 1000 and above are
 * transitional (the link list marks them "|>"); they are kept only when asked for.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Codex.Codex365.Caller;
using VELROVIK.Codex.Codex365.ViewModels;

namespace Codex365.LinkRepository
{
    /// <summary>Reads Codex R4 link bytes.</summary>
    public class CodexLinks
    {
        /// <summary>The source id given to rows that carry none.</summary>
        readonly int _sourceId;

        public CodexLinks(int sourceId)
        {
            _sourceId = sourceId;
        }

        /// <summary>No bytes give an empty list.</summary>
        public List<LinksItemViewModel> LoadLinks(byte[] data)
        {
            if (data == null || data.Length == 0)
                return new List<LinksItemViewModel>();
            var links = JsonSerializer.Deserialize<List<LinksItemViewModel>>(Encoding.UTF8.GetString(data),
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            foreach (var link in links.Where(l => l.SourceId == null))
                link.SourceId = _sourceId;
            return links;
        }
    }

    /// <summary>Reads CGL R4 link bytes (the same layout as Codex).</summary>
    public class CGLLinks : CodexLinks
    {
        public CGLLinks(int sourceId) : base(sourceId)
        {
        }
    }

    /// <summary>The R4 links of a document from the data service.</summary>
    public class CodexLinksAgregator
    {
        public enum Applications
        {
            ICG = 0,
            CGL = 1,
            Codex = 2
        }

        /// <summary>
        /// Throws when the service can't be reached or has no links for the document; the loader
        /// then falls back to the links stored in the document model.
        /// </summary>
        public async Task<List<LinksItemViewModel>> GetLinks(int id, Applications application, bool useTransitionalLinks)
        {
            var model = await CodexServiceCaller.instance.GetDocumentLinksAsync((int)application, id);
            var reader = application == Applications.CGL ? new CGLLinks(id) : new CodexLinks(id);
            var links = reader.LoadLinks(model.LinksR4);
            return useTransitionalLinks ? links : links.Where(l => l.LinkType.GetValueOrDefault() < 1000).ToList();
        }
    }

    /// <summary>The 365 link table of a document from the data service.</summary>
    public class Codex365LinkAggergator
    {
        public async Task<List<Codex365DocumentLinkTableBase>> Get365Links(int application, int id, bool useTransitionalLinks)
        {
            var model = await CodexServiceCaller.instance.GetDocumentLinksAsync(application, id);
            var links = model.Links365 == null || model.Links365.Length == 0
                ? new List<Codex365DocumentLinkTableBase>()
                : JsonSerializer.Deserialize<List<Codex365DocumentLinkTableBase>>(Encoding.UTF8.GetString(model.Links365),
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            return useTransitionalLinks ? links : links.Where(l => l.LinkType < 1000).ToList();
        }
    }
}
