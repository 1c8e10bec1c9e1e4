namespace DevExpress.XtraEditors { }
