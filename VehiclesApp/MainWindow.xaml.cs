using System;
using System.Windows;
using CarsLib;
using DataTemplateInjection;
using PlanesLib;
using VehicleLib;

namespace VehiclesApp
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // The add-ons sit beside the exe, while the loader's default folder is the current one.
            DataTemplateMetaDataLoader.InitList(AppDomain.CurrentDomain.BaseDirectory);
            InitializeComponent();
            VehiclesTree.ItemsSource = new IVehicle[] { new Mini(), new Station(), new Helicopter(), new JumboJet() };
        }
    }
}
