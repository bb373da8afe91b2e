// TEMPORARY compile placeholder (issue 4 replaces it and deletes this file).
namespace SelmeLor
{
    public partial class TestPanel { void UserAnswerFile(string test) { } }
}
