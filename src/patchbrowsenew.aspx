<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="PatchBrowseNew" %>
