/*
 * Every dashboard page's view model derives from LoadingViewModel, whose Load wraps one
 * MRK_Restful call with the busy flag and an alert on refusal or exception. The list pages start
 * their load from the constructor without awaiting it and replace their list property when it
 * ends, with a failed load giving an empty list. Detail pages receive their item through
 * IQueryAttributable from the dictionary that the navigating view model passes, under the keys
 * "lesson", "video" and "result". MRK_RemoteService holds the state these pages share: the current
 * student and the video list.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using MCMS_APP.Modules;
using MCMS_APP.Services;
using MrKiani.IR;

namespace MCMS_APP
{
    /// <summary>
    /// A page's view model that loads one answer of MRK_Restful and shows a refusal's message.
    /// </summary>
    public abstract partial class LoadingViewModel : BaseViewModel
    {
        /// <summary>
        /// The same MRK_Restful instance that each derived view model passes to its base.
        /// </summary>
        protected readonly MRK_Restful restful;
        protected LoadingViewModel(MRK_Restful restful) { this.restful = restful; }

        /// <summary>The model of the answer, or default after the refusal's message was shown.</summary>
        protected async Task<T> Load<T>(Func<Task<Service_Response<T>>> call)
        {
            // IsBusy is set before the call and cleared in the finally, so it drops back on
            // success, refusal and exception alike.
            IsBusy = true;
            try
            {
                var answer = await call();
                // On success the model is returned as the server sent it, so a null model also
                // comes back as null.
                if (answer != null && answer.result) return answer.model;
                // The page's Title heads the alert, or an empty string when the page has none.
                await Shell.Current.DisplayAlert(Title ?? "", answer?.message, "باشه");
                // For the reference types these pages load, default is null, which the callers
                // turn into an empty list with ?? new().
                return default;
            }
            catch (Exception e)
            {
                await Shell.Current.DisplayAlert(Title ?? "", e.Message, "باشه");
                return default;
            }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// ".." pops one page off the Shell navigation stack.
        /// </summary>
        [RelayCommand]
        protected Task Back() => Shell.Current.GoToAsync("..");
    }

    public partial class ZALDENEX_Dashboard_ConsentViewModel : LoadingViewModel
    {
        /// <summary>
        /// The discarded task lets the constructor start loading without awaiting it; the list
        /// stays empty until the answer arrives.
        /// </summary>
        public ZALDENEX_Dashboard_ConsentViewModel(MRK_Restful restful) : base(restful) { _ = LoadConsent(); }
        [ObservableProperty] List<Consent> _consentList = new();
        /// <summary>
        /// The method group restful.LoadConsent serves as the call, and T is taken from its
        /// Service_Response type.
        /// </summary>
        public async Task LoadConsent() => ConsentList = await Load(restful.LoadConsent) ?? new();
        /// <summary>
        /// Opens the consent's gll_url with the platform launcher.
        /// </summary>
        [RelayCommand]
        Task OpenConsent(Consent consent) => Launcher.Default.OpenAsync(consent.gll_url);
    }

    public partial class ZALDENEX_Dashboard_GalleryViewModel : LoadingViewModel
    {
        public ZALDENEX_Dashboard_GalleryViewModel(MRK_Restful restful) : base(restful) { _ = LoadGallery(); }
        [ObservableProperty] List<Gallery> _galleryList = new();
        public async Task LoadGallery() => GalleryList = await Load(restful.LoadGallery) ?? new();
        [RelayCommand]
        Task OpenGallery(Gallery gallery) => Launcher.Default.OpenAsync(gallery.gll_url);
    }

    public partial class ZALDENEX_Dashboard_LessonsViewModel : LoadingViewModel
    {
        /// <summary>
        /// The lessons page's doAction passes the tapped lesson under the key "lesson", which
        /// ZALDENEX_Dashboard_GradeViewModel reads.
        /// </summary>
        public ZALDENEX_Dashboard_LessonsViewModel(MRK_Restful restful) : base(restful) { _ = LoadLessons(); }
        [ObservableProperty] List<Lesson> _lessonList = new();
        public async Task LoadLessons() => LessonList = await Load(restful.LoadLessons) ?? new();
        /// <summary>A lesson opens its grades.</summary>
        [RelayCommand]
        Task doAction(Lesson lesson) => Shell.Current.GoToAsync("ZALDENEX_Dashboard_Grade", new Dictionary<string, object> { ["lesson"] = lesson });
    }

    public partial class ZALDENEX_Dashboard_MessageViewModel : LoadingViewModel
    {
        public ZALDENEX_Dashboard_MessageViewModel(MRK_Restful restful) : base(restful) { _ = LoadMessage(); }
        [ObservableProperty] List<Message> _messageList = new();
        public async Task LoadMessage() => MessageList = await Load(restful.LoadMessage) ?? new();
    }

    public partial class ZALDENEX_Dashboard_VideosViewModel : LoadingViewModel
    {
        public ZALDENEX_Dashboard_VideosViewModel(MRK_Restful restful) : base(restful) { _ = LoadVideos(); }
        public ObservableCollection<LessonVideoGroup> LessonVideoGroup { get; } = new();

        public async Task LoadVideos()
        {
            // The loaded lessons are stored in the shared MRK_RemoteService.VideoList, and a
            // failed load stores an empty list.
            MRK_RemoteService.VideoList = await Load(restful.LoadVideos) ?? new();
            // Clearing first means a reload replaces the groups instead of appending to them, with
            // one group built for each lesson.
            LessonVideoGroup.Clear();
            foreach (var lesson in MRK_RemoteService.VideoList)
                LessonVideoGroup.Add(new LessonVideoGroup(lesson));
        }

        /// <summary>Opens a closed group with its lesson's videos, or closes an open one.</summary>
        [RelayCommand]
        void AddOrRemoveGroupData(LessonVideoGroup group)
        {
            // A group that is no longer in the collection returns at once and changes nothing.
            var index = LessonVideoGroup.IndexOf(group);
            if (index < 0) return;
            // A new group replaces the old one at the same index, so the ObservableCollection
            // reports a replace and the view redraws that row. The replacement gets every video of
            // the lesson when the old group's IsOpen is false; otherwise it stays empty.
            var changed = new LessonVideoGroup(group.lesson);
            if (!group.IsOpen)
                foreach (var video in group.lesson.les_videos) changed.Add(video);
            LessonVideoGroup[index] = changed;
        }

        /// <summary>
        /// Passes the video under the key "video", which ZALDENEX_Dashboard_Videos_ShowViewModel
        /// reads.
        /// </summary>
        [RelayCommand]
        Task GotoVideo(Video video) => Shell.Current.GoToAsync("ZALDENEX_Dashboard_Videos_Show", new Dictionary<string, object> { ["video"] = video });
    }

    public partial class ZALDENEX_Dashboard_Videos_ShowViewModel : LoadingViewModel, IQueryAttributable
    {
        public ZALDENEX_Dashboard_Videos_ShowViewModel(MRK_Restful restful) : base(restful) { }
        [ObservableProperty] Video _videoItem;
        public void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            // The as cast leaves VideoItem null when the value under "video" is not a Video.
            if (query.TryGetValue("video", out var video)) VideoItem = video as Video;
        }
        [RelayCommand]
        Task Download() => Launcher.Default.OpenAsync(VideoItem.cnt_url);
    }

    public partial class ZALDENEX_Dashboard_ResultViewModel : LoadingViewModel, IQueryAttributable
    {
        public ZALDENEX_Dashboard_ResultViewModel(MRK_Restful restful) : base(restful) { }
        [ObservableProperty] string _curResultPNG;
        /// <summary>The report card of the chosen result, as the school portal's web site pictures it.</summary>
        public void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            // The pattern match only builds the address when the value is a Result. The path ends
            // with the student's stu_reg and then res_id, for example …/123/7; a null CurStudent
            // leaves that segment empty, because a null value interpolates as an empty string.
            if (query.TryGetValue("result", out var result) && result is Result res)
                CurResultPNG = $"https://app.school-portal.example/Link/ResultPic/{MRK_RemoteService.CurStudent?.stu_reg}/{res.res_id}";
        }
        [RelayCommand]
        Task Download() => Launcher.Default.OpenAsync(CurResultPNG);
    }
}

namespace MCMS_APP.Views.Dashboard
{
    public partial class ZALDENEX_DashboardViewModel : LoadingViewModel
    {
        public ZALDENEX_DashboardViewModel(MRK_Restful restful) : base(restful)
        {
            // The cached student shows at once, and the refresh that follows replaces it when it
            // succeeds.
            Student = MRK_RemoteService.CurStudent;
            _ = LoadStudent();
        }

        [ObservableProperty] Student _student;
        [ObservableProperty] bool _needUpdate;

        public async Task LoadStudent()
        {
            var student = await Load(() => restful.LoadStudent());
            // On success both the page's Student and the shared CurStudent take the new student; a
            // failed load keeps the old one.
            if (student != null) Student = MRK_RemoteService.CurStudent = student;
        }

        [RelayCommand] Task Update() => LoadStudent();
        [RelayCommand] Task Profile() => Shell.Current.GoToAsync("ZALDENEX_Dashboard_Profile");
        [RelayCommand] Task AbsenceList() => Shell.Current.GoToAsync("ZALDENEX_Dashboard_Absence");
        [RelayCommand] Task GradeList() => Shell.Current.GoToAsync("ZALDENEX_Dashboard_Lessons");
        [RelayCommand] Task GotoConsent() => Shell.Current.GoToAsync("ZALDENEX_Dashboard_Consent");
        [RelayCommand] Task GotoDisciplinary() => Shell.Current.GoToAsync("ZALDENEX_Dashboard_Discipline");
        [RelayCommand] Task GotoGallery() => Shell.Current.GoToAsync("ZALDENEX_Dashboard_Gallery");
        [RelayCommand] Task GotoMessage() => Shell.Current.GoToAsync("ZALDENEX_Dashboard_Message");
        [RelayCommand] Task GotoNews() => Shell.Current.GoToAsync("ZALDENEX_Dashboard_News");
        /// <summary>Opens the tapped result, or from the report-card tile the student's latest one.</summary>
        [RelayCommand]
        Task GotoResult(object item) => (item as Result ?? Student?.results.MaxBy(r => r.res_date)) is { } result
            ? Shell.Current.GoToAsync("ZALDENEX_Dashboard_Result", new Dictionary<string, object> { ["result"] = result })
            : Task.CompletedTask;
        [RelayCommand]
        async Task LogOut()
        {
            // Navigation to the login page only runs after Logout completes without throwing.
            await restful.Logout();
            await Shell.Current.GoToAsync("//ZALDENEX_LoginPage");
        }
    }

    public partial class ZALDENEX_Dashboard_AbsenceViewModel : LoadingViewModel
    {
        public ZALDENEX_Dashboard_AbsenceViewModel(MRK_Restful restful) : base(restful) { _ = LoadAbsence(); }
        [ObservableProperty] List<Absence> _absenceList = new();
        public async Task LoadAbsence() => AbsenceList = await Load(() => restful.LoadAbsence()) ?? new();
    }

    public partial class ZALDENEX_Dashboard_DisciplineViewModel : LoadingViewModel
    {
        public ZALDENEX_Dashboard_DisciplineViewModel(MRK_Restful restful) : base(restful) { _ = LoadDiscipline(); }
        [ObservableProperty] List<Discipline> _disciplineList = new();
        public async Task LoadDiscipline() => DisciplineList = await Load(restful.LoadDiscipline) ?? new();
    }

    /// <summary>The grades of the lesson that the lessons page opens.</summary>
    public partial class ZALDENEX_Dashboard_GradeViewModel : LoadingViewModel, IQueryAttributable
    {
        public ZALDENEX_Dashboard_GradeViewModel(MRK_Restful restful) : base(restful) { }
        [ObservableProperty] Lesson _lesson;
        [ObservableProperty] List<Grades> _gradeList = new();
        /// <summary>
        /// Returns void, as IQueryAttributable requires. If the value under "lesson" is not a
        /// Lesson, the lambda's Lesson.les_id throws inside Load's try, so the error is shown as an
        /// alert.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            // Without a "lesson" key, the previous lesson and grades stay in place.
            if (!query.TryGetValue("lesson", out var lesson)) return;
            Lesson = lesson as Lesson;
            GradeList = await Load(() => restful.LoadGrades(Lesson.les_id)) ?? new();
        }
    }

    public partial class ZALDENEX_Dashboard_NewsViewModel : LoadingViewModel
    {
        public ZALDENEX_Dashboard_NewsViewModel(MRK_Restful restful) : base(restful) { _ = LoadNews(); }
        [ObservableProperty] List<News> _newsList = new();
        public async Task LoadNews() => NewsList = await Load(restful.LoadNews) ?? new();
    }

    public partial class ZALDENEX_Dashboard_ProfileViewModel : LoadingViewModel
    {
        public ZALDENEX_Dashboard_ProfileViewModel(MRK_Restful restful) : base(restful) { }
        /// <summary>
        /// Reads the shared CurStudent on every access; the view model loads nothing itself and
        /// raises no change notification for Student.
        /// </summary>
        public Student Student => MRK_RemoteService.CurStudent;
    }
}
