-- Stand-in update server: 示例题库 1.1, the shipped sample bank plus two single-choice questions.
insert into 题目 (类型,内容,A,B,C,D,E,F,答案,解析,是否图片) values ('1','一米等于多少厘米？','10','100','1000','10000','','','B','1米=100厘米。','0');
insert into 题目 (类型,内容,A,B,C,D,E,F,答案,解析,是否图片) values ('1','我国的国土面积约为多少平方千米？','96万','960万','9600万','9.6万','','','B','我国陆地面积约960万平方千米。','0');
