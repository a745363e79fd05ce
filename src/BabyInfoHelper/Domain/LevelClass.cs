/*
 * Holds a single levelClass string; Shopcard keeps a list of these.
 */
namespace BabyInfoHelper.Domain {
    public class LevelClass {
        private string _levelClass;
        public string levelClass {
            get => _levelClass;
            set => _levelClass = value;
        }
    }
}
