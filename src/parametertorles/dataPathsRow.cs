/*
 * One combo box entry: a display name plus its parameter file path.
 */
namespace parametertorles {
    public class dataPathsRow {
    public string Instance { get; set; }
    public string Path { get; set; }
  }
}
