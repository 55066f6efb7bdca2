// FilesView imports FilesViewModel: that is Rallavan.Win.FileIOFacade's SelectorViewModel (the
// device file list with its select, delete and refresh commands), exported there by its own type,
// so the Files tab takes that part under this name.
global using FilesViewModel = Rallavan.Win.FileIOFacade.ViewModels.SelectorViewModel;
