/*
 * Plays the media file named by the first argument through a DirectShow filter graph until Enter
 * is pressed.
 */
using QuartzTypeLib;

class PlayAudio
{
    public static void Main(string[] args)
    {
        string filepath = args[0];
        FilgraphManager graphManager = new FilgraphManagerClass();
        IMediaControl mediaControl = (IMediaControl)graphManager;
        mediaControl.RenderFile(filepath);
        mediaControl.Run();
        System.Console.WriteLine("Drücken Sie Enter, um das Programm zu beenden.");
        // Run returns without waiting for playback to finish, so this blocking read keeps the
        // process alive while the file plays.
        System.Console.ReadLine();
        mediaControl.Stop();
    }
}
