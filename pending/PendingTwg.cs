// TEMPORARY compile placeholder (issue 8 replaces it and deletes this file).
namespace SelmeLor
{
    public partial class TestWiceGraph { void InitializeComponent() { } }
}
