using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.CosmosV2;
using Dorbeza.Models.Elements;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace Dorbeza.Models.Elements
{
    public partial class ElementFilter : ObservableObject
    {
        #region Lists
        public ObservableCollection<ElementFilterCategory> Genres { get; } = new();

        /// <summary>
        /// Appends the number of selected genres only when there is at least one, e.g. two selected
        /// gives the base title plus " (2)".
        /// </summary>
        public string GenresTitle => L.Localized("Genres") + (HasSelectedGenres ? $" ({Genres.Where(x => x.IsSelected).Count()})" : string.Empty);

        public bool HasSelectedGenres
        {
            get => Genres.Any(x => x.IsSelected);
        }

        public ObservableCollection<ElementFilterCategory> Instruments { get; } = new();

        public string InstrumentsTitle => L.Localized("Instruments") + (HasSelectedInstruments ? $" ({Instruments.Where(x => x.IsSelected).Count()})" : string.Empty);

        public bool HasSelectedInstruments
        {
            get => Instruments.Any(x => x.IsSelected);
        }

        public ObservableCollection<ElementFilterCategory> Tags { get; } = new();
        #endregion

        #region Specs
        // BPM
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasBpmFilter), nameof(BpmTitle))]
        private int bpmMode;

        [ObservableProperty]
        private int bpm = 60;

        /// <summary>
        /// These defaults match the values ClearBpmFilter restores, so change both together.
        /// </summary>
        [ObservableProperty]
        private int bpmFrom = 60;

        [ObservableProperty]
        private int bpmTo = 150;

        [ObservableProperty]
        private bool bpmTimeStretch;

        /// <summary>
        /// GetFilterState writes BPM output only for mode 1 (single Bpm) and mode 2 (BpmFrom to
        /// BpmTo range), but any nonzero mode marks the filter active here.
        /// </summary>
        public bool HasBpmFilter => BpmMode != 0;

        public string BpmTitle => L.Localized("BPM") + (HasBpmFilter ? " *" : string.Empty);
        #endregion

        #region Key
        /// <summary>
        /// The leading null entry gives the UI a "no key" choice, and it matches the default that
        /// ClearKeyFilter assigns.
        /// </summary>
        public ObservableCollection<MusicalKeyRoot?> KeysList { get; }

        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasKeyFilter), nameof(KeyTitle))]
        private MusicalKeyRoot? keySelectedRoot;

        [ObservableProperty, NotifyPropertyChangedFor(nameof(KeyIsMajor), nameof(KeyIsMinor), nameof(HasKeyFilter), nameof(KeyTitle))]
        private MusicalKeyMode? keySelectedMode;

        public bool KeyIsMajor => KeySelectedMode == MusicalKeyMode.Major;

        public bool KeyIsMinor => KeySelectedMode == MusicalKeyMode.Minor;

        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasKeyFilter), nameof(KeyTitle))]
        private bool keyPitchShift;

        /// <summary>
        /// Any one of the three parts is enough, so turning on pitch shift alone marks the key
        /// filter active.
        /// </summary>
        public bool HasKeyFilter => KeyPitchShift || KeySelectedMode != null || KeySelectedRoot != null;

        public string KeyTitle => L.Localized("Key") + (HasKeyFilter ? " *" : string.Empty);
        #endregion

        #region Type
        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasTypeFilter), nameof(TypeTitle))]
        private int filterByFree;

        [ObservableProperty, NotifyPropertyChangedFor(nameof(HasTypeFilter), nameof(TypeTitle))]
        private int filterByInstallState;

        public bool HasTypeFilter => FilterByFree != 0 || FilterByInstallState != 0;

        public string TypeTitle => L.Localized("Type") + (HasTypeFilter ? " *" : string.Empty);
        #endregion

        [ObservableProperty]
        private string searchTerm;

        [ObservableProperty]
        private string packId;

        [ObservableProperty]
        private bool fetchFavorites;

        /// <summary>
        /// Replaces the genre list and keeps selections: an incoming item is marked selected if it
        /// equals one that was selected before. List.Contains uses the category's own equality.
        /// Previously selected genres missing from the new input are dropped, and an incoming item
        /// that is already selected stays selected.
        /// </summary>
        public void RefreshGenres(System.Collections.Generic.IEnumerable<ElementFilterCategory> genres)
        {
            // The snapshot has to be taken before Clear, otherwise no earlier selections would be
            // left to carry over.
            var list = Genres.Where(x => x.IsSelected).ToList();
            Genres.Clear();

            // Orders by Count descending, with Name breaking ties, e.g. counts 5, 9, 5 with names
            // B, A, C become A(9), B(5), C(5).
            foreach (var genre in genres.OrderByDescending(x => x.Count).ThenBy(x => x.Name))
            {
                if (list.Contains(genre))
                    genre.IsSelected = true;

                Genres.Add(genre);
            }

            OnPropertyChanged(nameof(GenresTitle));
            OnPropertyChanged(nameof(HasSelectedGenres));
        }

        public void RefreshInstruments(System.Collections.Generic.IEnumerable<ElementFilterCategory> instruments)
        {
            var list = Instruments.Where(x => x.IsSelected).ToList();
            Instruments.Clear();

            foreach (var instrument in instruments.OrderByDescending(x => x.Count).ThenBy(x => x.Name))
            {
                if (list.Contains(instrument))
                    instrument.IsSelected = true;

                Instruments.Add(instrument);
            }

            OnPropertyChanged(nameof(InstrumentsTitle));
            OnPropertyChanged(nameof(HasSelectedInstruments));
        }

        /// <summary>
        /// Works like RefreshGenres but raises only HasTags, because tags have no title property.
        /// </summary>
        public void RefreshTags(System.Collections.Generic.IEnumerable<ElementFilterCategory> tags)
        {
            var list = Tags.Where(x => x.IsSelected).ToList();
            Tags.Clear();

            foreach (var tag in tags.OrderByDescending(x => x.Count).ThenBy(x => x.Name))
            {
                if (list.Contains(tag))
                    tag.IsSelected = true;

                Tags.Add(tag);
            }

            OnPropertyChanged(nameof(HasTags));
        }

        /// <summary>
        /// Nothing else raises a change notification for this property, so it only updates through
        /// RefreshTags.
        /// </summary>
        public bool HasTags => Tags.Any();
        public void SortCollections()
        {
        }

        public void ClearBpmFilter()
        {
            BpmMode = 0;
            BpmFrom = 60;
            BpmTo = 150;
            Bpm = 60;
            BpmTimeStretch = false;
        }

        public void ClearKeyFilter()
        {
            // The default for these nullable properties is null, which clears both the root and
            // the mode.
            KeySelectedMode = default;
            KeySelectedRoot = default;
            KeyPitchShift = false;
        }

        public void ClearTypeFilter()
        {
            FilterByFree = 0;
            FilterByInstallState = 0;
        }

        /// <summary>
        /// Toggling IsSelected on a category does not notify this object, so this must be called
        /// after selection edits to update the titles and flags.
        /// </summary>
        public void RaiseChange()
        {
            OnPropertyChanged(nameof(InstrumentsTitle));
            OnPropertyChanged(nameof(HasSelectedInstruments));

            OnPropertyChanged(nameof(GenresTitle));
            OnPropertyChanged(nameof(HasSelectedGenres));

            OnPropertyChanged(nameof(BpmTitle));
            OnPropertyChanged(nameof(HasBpmFilter));

            OnPropertyChanged(nameof(KeyTitle));
            OnPropertyChanged(nameof(HasKeyFilter));

            OnPropertyChanged(nameof(TypeTitle));
            OnPropertyChanged(nameof(HasTypeFilter));
        }

        /// <summary>
        /// Builds a comparable snapshot string. For example, Rock and Jazz selected, BpmMode 2 from
        /// 90 to 120, and FilterByFree 1 give "g:Rock,Jazz,i:t:bpm:90-120free:1". The three list
        /// sections always appear, and each later part is appended directly with no separator.
        /// </summary>
        public string GetFilterState()
        {
            var sb = new StringBuilder();
            sb.Append("g:");
            foreach (var genre in Genres.Where(x => x.IsSelected))
            {
                sb.Append(genre.Name).Append(',');
            }

            sb.Append("i:");
            foreach (var instrument in Instruments.Where(x => x.IsSelected))
            {
                sb.Append(instrument.Name).Append(',');
            }

            sb.Append("t:");
            foreach (var tag in Tags.Where(x => x.IsSelected))
            {
                sb.Append(tag.Name).Append(',');
            }

            switch (BpmMode)
            {
                case 1:
                    sb.Append("bpm:").Append(Bpm);
                    // The marker follows the number directly, as in "bpm:120bpmts:1".
                    if (BpmTimeStretch)
                        sb.Append("bpmts:1");
                    break;
                case 2:
                    sb.Append("bpm:").Append(BpmFrom).Append('-').Append(BpmTo);
                    if (BpmTimeStretch)
                        sb.Append("bpmts:1");
                    break;
            }

            if (KeySelectedRoot != null)
                sb.Append("ksr:").Append(KeySelectedRoot);

            if (KeySelectedMode != null)
                sb.Append("ksm:").Append(KeySelectedMode);

            if (KeyPitchShift)
                sb.Append("kps:1");

            if (FilterByFree != 0)
                sb.Append("free:").Append(FilterByFree);

            if (FilterByInstallState != 0)
                sb.Append("install:").Append(FilterByInstallState);

            if (!string.IsNullOrEmpty(SearchTerm))
                sb.Append("search:").Append(SearchTerm);

            if (!string.IsNullOrEmpty(PackId))
                sb.Append("pid:").Append(PackId);

            if (FetchFavorites)
                sb.Append("fav:1");

            return sb.ToString();
        }

        /// <summary>
        /// Every optional part is omitted when it is unset, so exactly "g:i:t:" means no filter.
        /// Search term, pack id and favorites also count. The string is rebuilt on every read.
        /// </summary>
        public bool HasFilters => GetFilterState() != "g:i:t:";

        public ElementFilter()
        {
            // The list holds null followed by the twelve roots, starting from A.
            KeysList = new ObservableCollection<MusicalKeyRoot?>
            {
                null, MusicalKeyRoot.A, MusicalKeyRoot.As, MusicalKeyRoot.B, MusicalKeyRoot.C, MusicalKeyRoot.Cs, MusicalKeyRoot.D, MusicalKeyRoot.Ds, MusicalKeyRoot.E, MusicalKeyRoot.F, MusicalKeyRoot.Fs, MusicalKeyRoot.G, MusicalKeyRoot.Gs
            };
        }
    }
}
