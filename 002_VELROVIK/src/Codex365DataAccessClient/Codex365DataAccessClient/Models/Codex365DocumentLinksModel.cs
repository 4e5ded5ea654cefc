/*
 * Holds one document's two link payloads, R4 and 365, each as raw bytes with a separate hash array
 * and integer size, keyed by DocumentID.
 */
namespace Codex365DataAccessClient.Codex365DataAccessClient.Models
{
    public class Codex365DocumentLinksModel
    {
        public int DocumentID { get; set; }

        public byte[] LinksR4 { get; set; }
        public byte[] LinksR4Hash { get; set; }
        public int LinksR4Size { get; set; }

        public byte[] Links365 { get; set; }
        public byte[] Links365Hash { get; set; }
        public int Links365Size { get; set; }


        public Codex365DocumentLinksModel()
        {
            
        }
    }
}
