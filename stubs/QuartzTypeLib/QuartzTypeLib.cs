// Stand-in for QuartzTypeLib, the DirectShow interop made from quartz.dll. There is no sound
// device here: the filter graph opens the file it is to render and keeps its state, nothing more.
using System.IO;

namespace QuartzTypeLib
{
    public interface IMediaControl
    {
        void RenderFile(string strFilename);
        void Run();
        void Stop();
    }

    public interface FilgraphManager : IMediaControl
    {
    }

    public class FilgraphManagerClass : FilgraphManager
    {
        private FileStream source;
        private bool running;

        public void RenderFile(string strFilename)
        {
            source = File.OpenRead(strFilename);
        }

        public void Run()
        {
            running = true;
        }

        public void Stop()
        {
            running = false;
            source.Close();
        }
    }
}
