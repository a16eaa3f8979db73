/*
 * Audio playback contract with separate init, play and dispose steps.
 */
namespace pridetro
{
    public interface IAudio
    {
        void init();
        void PlayAudioFile();
        void dispose();
    }
}
