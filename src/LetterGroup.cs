/*
 * Holds a reusable array of ten strings for one group.
 */
namespace TextTeacherMobile
{
    class LetterGroup
    {
        public string[] sequence;

        public LetterGroup()
        {
            // All ten slots start null until assigned.
            this.sequence = new string[ 10 ];
        }
    }
}
