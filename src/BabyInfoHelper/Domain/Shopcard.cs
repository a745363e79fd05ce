/*
 * Summarises a seller's shop for one Auction: level classes, a Tmall flag, three integer lists for
 * delivery, description and service, an encrypted user id string and two integer ratings.
 */
using System.Collections.Generic;

namespace BabyInfoHelper.Domain {
    public class Shopcard {
        private IList<LevelClass> _levelClasses;
        private bool _isTmall;
        /// <summary>
        /// The three rating lists hold bare integers with no stated length or meaning per index, so
        /// callers must agree on the order they read.
        /// </summary>
        private IList<int> _delivery;
        private IList<int> _description;
        private IList<int> _service;
        /// <summary>
        /// encryptedUserId is stored as received; nothing here decodes it.
        /// </summary>
        private string _encryptedUserId;
        private int _sellerCredit;
        private int _totalRate;
        public IList<LevelClass> levelClasses {
            get => _levelClasses;
            set => _levelClasses = value;
        }
        public bool isTmall {
            get => _isTmall;
            set => _isTmall = value;
        }
        public IList<int> delivery {
            get => _delivery;
            set => _delivery = value;
        }
        public IList<int> description {
            get => _description;
            set => _description = value;
        }
        public IList<int> service {
            get => _service;
            set => _service = value;
        }
        public string encryptedUserId {
            get => _encryptedUserId;
            set => _encryptedUserId = value;
        }
        public int sellerCredit {
            get => _sellerCredit;
            set => _sellerCredit = value;
        }
        public int totalRate {
            get => _totalRate;
            set => _totalRate = value;
        }
    }
}
