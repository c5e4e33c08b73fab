/*
 * Gallery screen that switches among three panels: a file list, an image view and a video view.
 * The toolbar handlers and the hardware back key drive the switching, while selection, renaming,
 * deleting and leaving the page go to the GalleryViewModel held in a field. While a file is open,
 * lblNotes holds that file's full path, and the rename step reads it back as the old name, so it
 * must not change in between.
 */
using System;
using Xamarin.Forms;

using Jalvabex.Mobile.ViewModels;
using MineNo.LordaNo;
using MineNo.Models;
using MineNo.ViewModels;


namespace Jalvabex.Mobile.Core.Pages
    {
    public partial class GalleryPage : GalleryPageXaml
        {
        #region Localized Fields

        private GalleryViewModel model;

        #endregion

        #region Constructors

        public GalleryPage()
            {
            InitializeComponent();

            this.toolbar.SetToolbarTitle("Gallery");
            this.toolbar.OnBackToolbarButtonClicked += OnToolbarBackClicked;
            this.toolbar.OnDeleteToolbarButtonClicked += OnToolbarDeleteClickedAsync;
            this.toolbar.OnEditToolbarButtonClicked += OnToolbarEditClicked;

            // The notes label shows the default base directory whenever the list is shown;
            // ChangeToListLayout restores it.
            this.lblNotes.Text = FunApi.Singleton().DefaultBaseDirectory;

            // One instance serves as binding context and as the field the handlers call, so both
            // see the same selection.
            this.BindingContext = this.model = new GalleryViewModel();
            }

        #endregion

        #region Overrides

        protected override void OnBindingContextChanged()
            {
            base.OnBindingContextChanged();
            }

        /// <summary>
        /// Returning true stops the platform's default back navigation, so ProcessBackButton alone
        /// decides what back does.
        /// </summary>
        protected override bool OnBackButtonPressed()
            {
            this.ProcessBackButton();
            return true;
            }

        #endregion

        #region Events

        private void OnlvItemSelected(object sender, SelectedItemChangedEventArgs e)
            {
            // The item is captured before the list's selection is cleared below.
            BaseCellViewModel item = e?.SelectedItem as BaseCellViewModel;

            this.lvItems.SelectedItem = null;

            // The model decides whether an item stays selected, and the edit and delete buttons
            // are shown only when it reports one.
            bool hasSelection = this.model.ProcessSelectedItem(item);
            this.toolbar.SetEditDeleteVisibility(hasSelection);
            }

        protected void OnToolbarBackClicked(object sender, EventArgs e)
            {
            this.ProcessBackButton();
            }

        protected async void OnToolbarDeleteClickedAsync(object sender, EventArgs e)
            {
            // After a successful delete the page returns to the list and the edit and delete
            // buttons are set visible again.
            if (await this.model.DeleteSelectedItem())
                {
                this.toolbar.SetEditDeleteVisibility(true);
                this.ChangeToListLayout();
                }
            }

        /// <summary>
        /// One button does two jobs: from the list it opens the selected file, and from an open
        /// image or video it renames that file to the typed name.
        /// </summary>
        protected void OnToolbarEditClicked(object sender, EventArgs e)
            {
            if (this.stkList.IsVisible)
                {
                FileInfoModel file = this.model.GetSelectedFile();
                if (file == null || string.IsNullOrEmpty(file.FullPath))
                    {
                    return;
                    }

                this.lblNotes.Text = file.FullPath;
                this.stkList.IsVisible = false;

                // Any file type other than Image is opened in the video player.
                if (file.FileType == FileInfoModelType.Image)
                    {
                    this.imgPicture.Source = ImageSource.FromFile(file.FullPath);
                    this.stkImage.IsVisible = true;
                    this.txtImageName.Text = file.Name;
                    return;
                    }

                this.videoControl.PlayVideo(file.FullPath);
                this.stkVideo.IsVisible = true;
                this.txtVideoName.Text = file.Name;
                this.stkVideo.Focus();
                return;
                }

            if (this.stkVideo.IsVisible)
                {
                // lblNotes.Text still holds the full path set when the file was opened, and it is
                // passed along with the edited name.
                this.model.ChangeFileName(this.lblNotes.Text, this.txtVideoName.Text);
                return;
                }

            if (this.stkImage.IsVisible)
                {
                this.model.ChangeFileName(this.lblNotes.Text, this.txtImageName.Text);
                }
            }

        #endregion

        #region Layout

        /// <summary>
        /// Back first leaves an open image or video for the list; only from the list does it ask
        /// the model to pop the page.
        /// </summary>
        protected void ProcessBackButton()
            {
            if (!this.stkList.IsVisible)
                {
                this.ChangeToListLayout();
                return;
                }

            this.model.PopCurrentPageFromModel(true);
            }

        private void ChangeToListLayout()
            {
            this.stkList.IsVisible = true;
            this.stkImage.IsVisible = false;
            this.stkVideo.IsVisible = false;

            this.lblNotes.Text = FunApi.Singleton().DefaultBaseDirectory;
            }

        #endregion

        }

    }
