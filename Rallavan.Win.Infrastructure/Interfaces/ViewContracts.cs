namespace Rallavan.Win.Infrastructure.Interfaces
{
    // The contracts under which the parts export their views, for a host to take.

    /// <summary>File export (Rallavan.Win.FileIOFacade).</summary>
    public interface IExportView { }

    /// <summary>Any file import (Rallavan.Win.FileIOFacade).</summary>
    public interface IImportView { }

    /// <summary>File import (Rallavan.Win.FileIOFacade).</summary>
    public interface IImportFileView { }

    /// <summary>File import that clears the model first and computes 3D (Rallavan.Win.FileIOFacade).</summary>
    public interface IImportFileViewWPlus { }

    /// <summary>Device file selector (Rallavan.Win.FileIOFacade).</summary>
    public interface ISelectorView { }

    /// <summary>Any communication configuration (Rallavan.Win.MephIO).</summary>
    public interface IConfigurationView { }

    /// <summary>Any console that sends commands by hand (Rallavan.Win.MephIO).</summary>
    public interface IManipulatorView { }

    /// <summary>Configuration of the one device slot (Rallavan.Win.MephIO).</summary>
    public interface IMephIOLowLevelConfigureSingleView { }

    /// <summary>Configuration of every device slot (Rallavan.Win.MephIO).</summary>
    public interface IMephIOLowLevelConfigureView { }

    /// <summary>Low-level console (Rallavan.Win.MephIO).</summary>
    public interface IMephIOLowLevelView { }

    /// <summary>Service console (Rallavan.Win.MephIO).</summary>
    public interface IMephIOServiceView { }

    /// <summary>Connection status bar (Rallavan.Win.MephIO).</summary>
    public interface IStatusBarView { }
}
