/*
 * Creates a data source for a wizard model by delegating to IWizardCustomizationService from the
 * supplied service provider. An instance built with the parameterless constructor has no provider
 * and returns null for both the data source and the data member.
 */
using System;

using DevExpress.Data.Utils;
using DevExpress.DataAccess.Wizard.Model;

namespace DevExpress.XtraReports.Wizards.Native {
    public class DataSourceFactory : IDataSourceFactory {
        IServiceProvider serviceProvider;

        public DataSourceFactory() {
        }

        public DataSourceFactory(IServiceProvider serviceProvider) {
            this.serviceProvider = serviceProvider;
        }

        #region IDataSourceFactory Members

        public void CreateDataSource(IDataSourceModel model, out object dataSource, out string dataMember) {
            if(serviceProvider == null) {
                dataSource = null;
                dataMember = null;
                return;
            }
            // The GetService result is not null-checked, so the provider must offer
            // IWizardCustomizationService.
            serviceProvider.GetService<IWizardCustomizationService>().CreateDataSourceSafely(model, out dataSource, out dataMember);
        }
        #endregion
    }
}
