/*
 * Keeps one lazily created MDIFrenzy and hands back that same instance on every call after the
 * first.
 */
namespace Frenzy
{
    public class MDIFrenzySingleton
    {
        private static MDIFrenzy instancedMDIFrenzy;

        private MDIFrenzySingleton() { }

        public static MDIFrenzy InstanciarMDIFrenzy()
        {
            if (instancedMDIFrenzy == null)
            {
                instancedMDIFrenzy = new MDIFrenzy();                
                return instancedMDIFrenzy;
            }
            else
                return instancedMDIFrenzy;
        }
    }
}
