/*
 * Keeps the draw archive passed to its constructor in a private field.
 */
namespace LottoLibrary2
{
    public class LottoEngine
    {
        private ArchivioEstrazioni _archivio;

        public LottoEngine(ArchivioEstrazioni archivio)
        {
            _archivio = archivio;
        }
    }
}
