-- Stand-in update server: 补充题库 1.0, a bank not installed with the program.
create table 题目 (序号 integer primary key, 类型 text, 内容 text, A text, B text, C text, D text, E text, F text, 答案 text, 解析 text, 是否图片 text);
insert into 题目 (类型,内容,A,B,C,D,E,F,答案,解析,是否图片) values ('1','一千克等于多少克？','10','100','1000','10000','','','C','1千克=1000克。','0');
insert into 题目 (类型,内容,A,B,C,D,E,F,答案,解析,是否图片) values ('3','月球本身会发光。','','','','','','','错误','月球反射太阳光。','0');
insert into 题目 (类型,内容,A,B,C,D,E,F,答案,解析,是否图片) values ('4','一年有____个季节。','','','','','','','4','春夏秋冬。','0');
