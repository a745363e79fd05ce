/*
 * Holds location choices as an active string, a guessed location string and a usualLoc list typed
 * as object, so its elements have no shape here.
 */
using System.Collections.Generic;

namespace BabyInfoHelper.Domain {
    public class Location {
        private string _active;
        private string _guessLoc;
        private IList<object> _usualLoc;
        public string active {
            get => _active;
            set => _active = value;
        }
        public string guessLoc {
            get => _guessLoc;
            set => _guessLoc = value;
        }
        public IList<object> usualLoc {
            get => _usualLoc;
            set => _usualLoc = value;
        }
    }
}
