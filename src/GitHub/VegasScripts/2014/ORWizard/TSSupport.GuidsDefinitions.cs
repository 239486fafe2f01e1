namespace TSSupport.GuidsDefinitions
{
   public static class GUIDS
   {
     // основной ClassId упиравления инструментами оптимизации
     public const string CLSID_DEFINE_COptManagerModule = "{edf8cc6e-4442-4829-a276-6b7d33e5f0b5}";

     // интерфейсы системы управления настройками оптимизации и соответственно запуском
     
     //интерфейс оптимизируемой сущности, с точки зрения Vegas-а - это прототип взаимодействия c Vegas-ом
     public const string IOptimizableEntity_UUID       = @"c6edd88e-7e37-41c9-8adc-5cfb44b93e10";

     //прототип алгоритма оптимизации
     public const string IOptimizer_UUID               = @"a89caaf4-225f-4cdf-855f-a112462bf9a9";
     //интерфейс менеджера оптимизации
     public const string IOptimizeManager_UUID         = @"9355e236-970a-447d-9491-cab4d82f7a8c";

     // интерфейс (пока что) walk-forward оптимизатора, позволяет отслеживать и изменять опции этого конкретного алгоритма оптимизации
     public const string IWFOptimizer_UUID             = @"12b217c0-fd6c-4502-b65a-a26cf60f05d2";
     /// <summary>
     /// Identifier of the algorithm properties interface. It must equal the Guid attribute on
     /// IOptAlgorithmProps, which spells the same value in upper case.
     /// </summary>
     public const string IOptAlgorithmProps_UUID       = @"6ade3c21-fc35-4b40-ae58-29dee829e6ac";

     //рекомендуемый наименованием интерфейсов оптимизации (весомо отдельно)
     public const string COptimizeManager_CLSID        = @"ecdd1aea-51fe-4cc6-aeba-e80cc1473c15";
     //контейнер сигналов (пока что на элемент), элемент - это экземпляр контейнера входов (один вход - возможно много параметров)
     public const string IOptimizableSignalContainer_UUID = @"B33635AE-3E06-4a28-B9F3-BC1FFA1264BA";
     //прототип контейнера входных значений
     public const string IOptimazableInputContainer_UUID = @"9EF6EAE3-4834-4ab6-9A37-8AEA7029A2A3";
     //рекомендуемый к использованию компонент контейнера сигналов
     public const string COptimizableSignalContainer_CLSID = @"743C37E9-9994-42f5-A518-549C4FAC1810";
     //рекомендуемый к использованию компонент контейнера входов
     public const string COptimazableInputContainer_CLSID = @"2EF756BA-6DA0-4fe7-9EF2-A027F7CF314A";     

     // компоненты оптимизаторов
     //компонент классического покординатного оптимизатора
     public const string CClassicOptimizer_CLSID       = @"d00bef8b-318c-413a-b5ca-943ad753537b";
     //компонент walk-forward оптимизатора
     public const string CWFOptimizer_CLSID            = @"298d6c37-81c2-4ff3-a8dd-d58cad7e9afa";
     // компоненты, относящиеся к показу диалога и отображению прогресса хода оптимизации
     
     //интерфейс компанента вывода диалога в отдельно взятом потоке
     public const string IOptimizationWizard_UUID      = @"7d8b39e9-7f9d-475c-8df3-2140a80b9f69";
     //компонент вывода диалога
     public const string COptimizationWizard_CLSID     = @"e423f954-f643-4860-8df5-1e24df60ea0a";

     //компонент создания диалога разрешений
     public const string IResolveDlg_UUID              = @"70b7034c-6f47-4f9e-9904-fad6fc1baf6f";
     // компонент вывода прогресса классического оптимизатора
     public const string CClassicOptProgressDlg_CLSID  = @"be096187-5794-4b15-9729-00625bf29d84";
     
     //компонент вывода прогресса walk-forward оптимизатора
     public const string CWFOptProgressDlg_CLSID       = @"9edcc57c-ba3c-4b2d-98a8-c1a05ffd8e43";
      
     //компонент вывода прогресса проми-окружения (в разработке)
     public const string CMOOptProgressDlg_CLSID       = @"b6f403fd-5344-49db-8596-27b4661fc4d9";
    
     
     // GA optimization algorithm properties selector interface - IGAOptAlgorithmPropertiesSelector
     //интерфейс выбора настроек и алгоритма работы GA-оптимизатора
     public const string IGAOptAlgorithmPropertiesSelector_UUID = @"09b23487-61a2-4198-a197-9fb90e9c57b7";
      
     //интерфейс осуществления доступа к множеству целей оптимизации и угроз
     public const string IOptCriteries_UUID            = "d6cdea57-7205-481a-b417-ced267d10532";
      
      //конструирует экземпляр - Promi-оптимизации (в разработке)
      public const string CMOOptimizer_CLSID            = "536577fd-84b4-4f96-a5d4-d39832e3cf3c";
      //UUID прототипа промежуточного оптимизатора
      public const string IMOOptimizer_UUID             = @"c2e64716-f559-4ba1-b5be-b94e5f4c994f";
      //UUID прототипа ниализатора прогресса оптимизации
      public const string IProgressDlg_UUID             = @"788f57a8-884d-4450-bb8a-73120af6bf06";    
      //UUID прототипа счетчика прогресса оптимизации вида spin/gauge
      public const string IProgressInfo_UUID            = @"ebbbe139-7c51-4a72-9942-4c1be4df4226";
      //UUID прототипа анализатора прогресса walk-forward оптимизации
      public const string IWFProgressInfo_UUID          = @"e21b5469-3fc9-4937-8b93-d0ba92744dee";
      //UUID прототипа анализатора хода прогресса оптимизации Promi(в разработке)
      public const string IMOProgressInfo_UUID          = @"4a300eca-78a8-4128-ae30-3ea5efc1e15c";

      //объекты создания и результаты оптимизации раздел
      //-CLSID объекта-результата хода walk-forward оптимизации
      public const string CWFOResults_CLSID             = @"d8e1387a-c8e1-4025-bccd-7b55bb4f5d7d";
      //CLSID объекта-результата Promi-оптимизации (в разработке)
      public const string CMOResults_CLSID              = @"3cbc413a-bfa7-431f-a4e3-6ccf77441cae";
      //CLSID экземпляра объекта результата для классической оптимизации
      public const string CClassicOptimizationResults_CLSID = @"14767d85-6fc4-47a2-a680-8938ae934f79";

      //UUID prototype MO optimization results container
      public const string IMOResults_UUID               = @"e70a59ff-955a-4e77-b7e4-86bdc35a630d";

      //компонент  результата хода оптимизации - наружу системы
      //CLSID объекта контейнера входных/выходных сигналов экземпляра WF-объекта
      public const string COptReportSignalContainer_CLSID = @"866e156d-57e4-4e48-9daa-11b452a72d97";
      //CLSID объекта контейнера входов экземпляра WF - объекта
      public const string COptReportInputContainer_CLSID = @"143b2abc-8ab2-4d66-8da4-8fe17f60188c";
      //UUID прототипа контейнера экземпляра WF - объекта
      public const string IReportContainer_UUID         = @"ab0aa0bd-76b7-428c-9ad0-6541753a1f09";

      //контейнер экземпляров результатов хода walk-forward оптимизации
      public const string CWFOptResultContainer_CLSID   = @"20227191-0f70-4970-96d1-88ae85e9168b";
      //CMOOptResultContainer - класс для анализа результатов Promi-оптимизации и представления их, для экранного отображения (в разработке)
      public const string CMOOptResultContainer_CLSID   = @"1b8d64c6-1326-4c53-b8a1-1d797c342787";
      
      //UUID компонента данных параметров  выбора торгуемых пар для walk-forward-оптимизации структура с полями
      public const string OM_STRUCT_SWFOParamsBase_UUID = @"608ad7da-81c9-4543-96d8-d7d92681b750";
      //UUID дополнительного компонента данных с полями для walk-forward-оптимизации
      public const string OM_STRUCT_SWFOSampleData_UUID = @"fef1e0c6-e734-4585-a881-c4abdaeb9317";
      
      // UUID and names of the classes providing services for optimizations results - after optimization   
      // COM-module UUID of provider
      public const string CLSID_DEFINE_COptReportModule = @"{d2014a6a-70ad-4394-8514-98ddee1cba69}";
      // text identifier of module 
      public const string NAME_DEFINE_COptReportModule  = "MCOptReport";
      
      // UUID of component  helper to use after optimization
      public const string CLSID_DEFINE_CComOptReport     = @"25539051-f6ef-4130-b4dd-1e70755fcc09";
      // UUID of component WF-helper to use after optimization
      public const string CLSID_DEFINE_CComWFOReport     = @"283bc601-37cc-4e79-b56b-30415b8b6bed";
      
      // optimization helper interface UUID 
      public const string UUID_DEFINE_IOptimizationResultsHelper = @"f13c9c03-3903-442c-8142-204f878a1a40";
      // UUID of optimization results container interface
      public const string UUID_DEFINE_IOptimizationReport = @"c1dc4712-1434-41ee-acca-77215e968f26";
      // walk-forward optimization results helper interface UUID
      public const string UUID_DEFINE_IWFOResultsHelper  = @"f1f692f4-a083-471a-ab23-1067e5f5e370";
      // walk-forward optimization simple results interface UUID 
      public const string UUID_DEFINE_IWFOSampleResult    = @"8c62d502-59e2-4a90-9f64-31fe271ada84";
      // ------------------------------- UUID and Name definition - end
      
      // additional interfaces supported interfaces - optimization reports
      // optimization report provider - after optimization
      public const string COptimizationReportCLSID        = @"D7297A1E-4095-4b94-91BE-CC0FEB85D76B";
      // Walk-Forward optimization report provider - after optimization
      public const string CWFOReportCLSID                 =@"EA04722A-5342-4a82-92EF-1F95C5455850";
      // Matrix Walk-Forward optimization results provider
      public const string CMatrixWFOReport                =@"ACD7074F-E8D2-4f6a-9103-4A130757977C";
      //  end additional interfaces supported interfaces - optimization reports
      
   }
    
}    
