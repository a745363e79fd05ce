/*
 * Holds four integer paging figures, each 0 until set.
 */
namespace BabyInfoHelper.Domain {
    public class Pager2 {
        /// <summary>
        /// Nothing relates the values: with totalCount 95 and pageSize 44 a caller might expect
        /// totalPage 3, but this class neither computes nor checks it.
        /// </summary>
        private int _pageSize;
        private int _totalPage;
        private int _currentPage;
        private int _totalCount;
        public int pageSize {
            get => _pageSize;
            set => _pageSize = value;
        }
        public int totalPage {
            get => _totalPage;
            set => _totalPage = value;
        }
        public int currentPage {
            get => _currentPage;
            set => _currentPage = value;
        }
        public int totalCount {
            get => _totalCount;
            set => _totalCount = value;
        }
    }
}
